/*
 * Code-behind for a WPF user control that adds no logic of its own beyond loading its XAML markup.
 */
using Telerik.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityScheduleClosingLedger
{
    /// <summary>
    /// Interaction logic for SalesLedgerClosingScheduleTabView.xaml
    /// </summary>
    public partial class SalesLedgerClosingScheduleTabView : System.Windows.Controls.UserControl
    {
        #region Constructor

        public SalesLedgerClosingScheduleTabView()
        {
            // Must run in the constructor so the markup-defined children are present before the
            // control is shown or bound.
            this.InitializeComponent();
        }

        #endregion Constructor
    }
}
