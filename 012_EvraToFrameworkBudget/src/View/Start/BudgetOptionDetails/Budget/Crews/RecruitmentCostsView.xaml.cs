/*
 * UserControl code-behind with no logic of its own; constructing it just loads the layout declared
 * in XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails.Budget.Crews
{
    /// <summary>
    /// Interaction logic for RecruitmentCostsView.xaml
    /// </summary>
    public partial class RecruitmentCostsView:UserControl
    {
        public RecruitmentCostsView()
        {
            this.InitializeComponent();
        }   
    }
}
