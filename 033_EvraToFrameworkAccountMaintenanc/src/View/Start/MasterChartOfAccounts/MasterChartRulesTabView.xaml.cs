/*
 * Code-behind for a WPF tab control that only loads its XAML, keeping no state in code.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.MasterChartOfAccounts
{
    public partial class MasterChartRulesTabView : UserControl
    {
        #region Constructor

        public MasterChartRulesTabView()
        {
            // Builds the element tree declared in the paired XAML file.
            InitializeComponent();
        }

        #endregion
    }
}
