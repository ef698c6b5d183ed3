/*
 * Code-behind for a WPF user control whose layout and content come entirely from its paired XAML
 * markup.
 */
using Telerik.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityScheduleClosingLedger
{
    /// <summary>
    /// Interaction logic for GeneralLedgerClosingScheduleTabView.xaml
    /// </summary>
    public partial class GeneralLedgerClosingScheduleTabView : System.Windows.Controls.UserControl
    {
        #region Constructor

        public GeneralLedgerClosingScheduleTabView()
        {
            // Builds the element tree from the XAML, so named elements and bindings exist only
            // after this call returns.
            this.InitializeComponent();
        }

        #endregion Constructor
    }
}
