/*
 * Code-behind for a budget inclusion tab user control that only loads its XAML-defined layout when
 * constructed, leaving all content to the markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.FundReqBudgetIncTab
{
    /// <summary>
    /// Interaction logic for FundReqConfigBudgetInclusionTabView.xaml
    /// </summary>
    public partial class FundReqConfigBudgetInclusionTabView : UserControl
    {
        public FundReqConfigBudgetInclusionTabView()
        {
            InitializeComponent();
        }
    }
}
