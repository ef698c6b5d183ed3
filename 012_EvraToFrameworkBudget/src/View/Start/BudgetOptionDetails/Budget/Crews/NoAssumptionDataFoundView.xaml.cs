/*
 * WPF view code-behind with no state or logic of its own.
 */
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails.Budget.Crews
{
    /// <summary>
    /// Interaction logic for NoAssumptionDataFoundView.xaml
    /// </summary>
    public partial class NoAssumptionDataFoundView
    {
        public NoAssumptionDataFoundView()
        {
            // Loads the content declared in XAML; leaving it out leaves the view blank.
            this.InitializeComponent();
        }
    }
}
