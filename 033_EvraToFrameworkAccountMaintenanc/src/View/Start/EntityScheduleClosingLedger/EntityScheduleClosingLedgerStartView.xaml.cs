/*
 * Code-behind for a WPF user control with no logic beyond loading its markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityScheduleClosingLedger
{
    /// <summary>
    /// Interaction logic for EntityScheduleClosingLedgerStartView.xaml
    /// </summary>
    public partial class EntityScheduleClosingLedgerStartView : UserControl
    {
        #region Constructors

        public EntityScheduleClosingLedgerStartView()
        {
            // Any code added to this constructor should come after this call, because the controls
            // exist only once it has run.
            InitializeComponent();
        }

        #endregion
    }
}
