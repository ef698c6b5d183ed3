/*
 * Code-behind for a WPF user control whose content and layout come entirely from its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.ExistingBudgets.CloneRenewBudget
{
    /// <summary>
    /// Interaction logic for CloneRenewBudgetView.xaml
    /// </summary>
    public partial class CloneRenewBudgetView : UserControl
    {
        public CloneRenewBudgetView()
        {
            // Builds the control from its XAML; without this call it shows nothing.
            this.InitializeComponent();
        }
    }
}
