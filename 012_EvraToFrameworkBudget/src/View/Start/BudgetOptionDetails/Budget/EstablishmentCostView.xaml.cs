/*
 * WPF user control whose code-behind only builds the content declared in its XAML markup.
 */
using System.Windows.Controls;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails.Budget
{
    /// <summary>
    /// Interaction logic for EstablishmentCostView.xaml
    /// </summary>
    public partial class EstablishmentCostView : UserControl
    {
        public EstablishmentCostView()
        {
            // Named elements from the markup exist only after this call returns.
            InitializeComponent();
        }
    }
}
