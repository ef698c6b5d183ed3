/*
 * Code-behind for a WPF user control with no behaviour of its own beyond its XAML definition.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.ExistingBudgets.CloneRenewBudget
{
    /// <summary>
    /// Interaction logic for SelectDefaultNationalitiesView.xaml
    /// </summary>
    public partial class SelectDefaultNationalitiesView : UserControl
    {
        public SelectDefaultNationalitiesView()
        {
            // Loads the XAML markup and connects its named elements to this instance.
            this.InitializeComponent();
        }
    }
}
