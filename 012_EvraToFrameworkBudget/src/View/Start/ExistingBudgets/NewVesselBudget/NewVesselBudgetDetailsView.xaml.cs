/*
 * Code-behind for a WPF user control built from its paired XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.ExistingBudgets.NewVesselBudget
{
    /// <summary>
    /// Interaction logic for NewVesselBudgetDetailsView.xaml
    /// </summary>
    public partial class NewVesselBudgetDetailsView : UserControl
    {
        public NewVesselBudgetDetailsView()
        {
            // Loads the compiled XAML; without this call the control renders empty.
            InitializeComponent();
        }
    }
}
