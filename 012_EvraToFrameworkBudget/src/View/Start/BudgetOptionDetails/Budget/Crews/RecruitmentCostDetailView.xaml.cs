/*
 * UserControl code-behind with no fields or handlers; constructing it only builds the visual tree
 * declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails.Budget.Crews
{
    /// <summary>
    /// Interaction logic for RecruitmentCostDetailView.xaml
    /// </summary>
    public partial class RecruitmentCostDetailView:UserControl
    {
        public RecruitmentCostDetailView()
        {
            this.InitializeComponent();
        }
    }
}
