/*
 * WPF user control code-behind that adds no logic of its own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetComparatorOverview
{
    /// <summary>
    /// Interaction logic for BudgetComparatorStartView.xaml
    /// </summary>
    public partial class BudgetComparatorStartView : UserControl
    {
        public BudgetComparatorStartView()
        {
            // Builds the content declared in the paired XAML; without this call the control
            // renders empty.
            InitializeComponent();
        }
    }
}
