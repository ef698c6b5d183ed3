/*
 * Code-behind for a WPF start-screen control whose content and behavior are declared wholly in its
 * XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.MasterChartOfAccounts
{
    public partial class MasterChartOfAccountsStartView : UserControl
    {
        #region Constructor

        public MasterChartOfAccountsStartView()
        {
            // Loads the XAML markup that defines everything this control displays.
            InitializeComponent();
        }

        #endregion
    }
}
