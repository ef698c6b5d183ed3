/*
 * WPF user control whose code-behind only loads its XAML layout and adds no behavior or state.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.Maintainer.CrewBudgetCostElement
{
    /// <summary>
    /// Interaction logic for CrewBudgetCostElementStartView.xaml
    /// </summary>
    public partial class CrewBudgetCostElementStartView : UserControl
    {
        public CrewBudgetCostElementStartView()
        {
            // Creates the visual tree from the XAML; named elements cannot be used before this
            // call.
            InitializeComponent();
        }
    }
}
