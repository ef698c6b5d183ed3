/*
 * WPF view code-behind whose only work is loading its XAML markup during construction.
 */
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails.Budget.Crews
{
    /// <summary>
    /// Interaction logic for RecruitmentCostLogView.xaml
    /// </summary>
    public partial class RecruitmentCostLogView
    {
        public RecruitmentCostLogView()
        {
            // Elements named in the XAML are assigned here.
            this.InitializeComponent();
        }
    }
}
