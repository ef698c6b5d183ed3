/*
 * Code-behind for a WPF user control whose visible content is declared in the paired XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.ExistingBudgets.NewVesselBudget
{
    /// <summary>
    /// Interaction logic for NewVesselSummaryView.xaml
    /// </summary>
    public partial class NewVesselSummaryView : UserControl
    {
        public NewVesselSummaryView()
        {
            // Must run before any named element from the XAML is used.
            InitializeComponent();
        }
    }
}
