/*
 * Code-behind for a WPF control presenting a set of items, with no logic beyond loading its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.MasterChartOfAccounts
{
    public partial class MasterChartOfAccountsStartItemsView : UserControl
    {
        #region Constructor

        public MasterChartOfAccountsStartItemsView()
        {
            // Creates the XAML-declared elements; named elements are usable only after this
            // returns.
            InitializeComponent();
        }

        #endregion
    }
}
