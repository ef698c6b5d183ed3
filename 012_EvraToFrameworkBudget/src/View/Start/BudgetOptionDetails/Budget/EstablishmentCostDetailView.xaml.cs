/*
 * WPF user control whose constructor only loads its XAML-declared layout; it holds no logic of its
 * own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails.Budget
{
    /// <summary>
    /// Interaction logic for EstablishmentCostDetailView.xaml
    /// </summary>
    public partial class EstablishmentCostDetailView : UserControl
    {
        public EstablishmentCostDetailView()
        {
            InitializeComponent();
        }     
    }
}
