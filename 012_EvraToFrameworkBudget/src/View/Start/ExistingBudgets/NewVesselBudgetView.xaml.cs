/*
 * WPF user control code-behind with no logic of its own beyond loading its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.ExistingBudgets
{
    /// <summary>
    /// Interaction logic for NewVesselBudgetView.xaml
    /// </summary>
    public partial class NewVesselBudgetView : UserControl
    {
        public NewVesselBudgetView()
        {
            InitializeComponent();
        }
    }
}
