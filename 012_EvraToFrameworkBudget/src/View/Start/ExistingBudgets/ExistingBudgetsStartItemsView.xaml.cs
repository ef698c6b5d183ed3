/*
 * Code-behind for a WPF user control whose content comes entirely from its XAML.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.ExistingBudgets
{
    public partial class ExistingBudgetsStartItemsView : UserControl
    {
        public ExistingBudgetsStartItemsView()
        {
            // Loads the markup; named elements stay null until this runs.
            this.InitializeComponent();
        }
    }
}
