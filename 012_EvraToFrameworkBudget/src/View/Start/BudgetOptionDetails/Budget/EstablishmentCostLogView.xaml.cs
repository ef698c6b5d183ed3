/*
 * WPF user control with no code-behind logic beyond loading the layout declared in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails.Budget
{
    /// <summary>
    /// Interaction logic for EstablishmentCostLogView.xaml
    /// </summary>
    public partial class EstablishmentCostLogView : UserControl
    {
        public EstablishmentCostLogView()
        {
            InitializeComponent();
        }
    }
}
