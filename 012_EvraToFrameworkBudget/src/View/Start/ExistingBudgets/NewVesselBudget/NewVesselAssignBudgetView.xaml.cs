/*
 * Code-behind for a WPF user control; the constructor only loads the markup, so anything the
 * control shows or does is declared in the XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.ExistingBudgets.NewVesselBudget
{
    public partial class NewVesselAssignBudgetView : UserControl
    {
        public NewVesselAssignBudgetView()
        {
            InitializeComponent();
        }
    }
}
