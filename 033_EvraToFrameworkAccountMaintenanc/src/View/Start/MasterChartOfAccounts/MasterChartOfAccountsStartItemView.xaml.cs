/*
 * Code-behind for a WPF control shown as one item, with all layout and behavior defined in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.MasterChartOfAccounts
{
    public partial class MasterChartOfAccountsStartItemView : UserControl
    {
        #region Constructor

        public MasterChartOfAccountsStartItemView()
        {
            // Builds the control's XAML-declared children when each item instance is created.
            InitializeComponent();
        }

        #endregion
    }
}
