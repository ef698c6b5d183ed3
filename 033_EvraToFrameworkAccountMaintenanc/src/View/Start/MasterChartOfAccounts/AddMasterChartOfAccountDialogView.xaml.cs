/*
 * Code-behind for a WPF dialog control with no logic of its own, so its layout and behavior come
 * from the paired XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.MasterChartOfAccounts
{
    public partial class AddMasterChartOfAccountDialogView : UserControl
    {
        #region Constructor

        public AddMasterChartOfAccountDialogView()
        {
            // Loads the paired XAML; any code added here that uses named elements must come after
            // this call.
            InitializeComponent();
        }

        #endregion
    }
}
