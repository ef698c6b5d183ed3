/*
 * WPF user control code-behind that adds no logic and only loads the layout declared in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.ExistingBudgets.CloneRenewBudget
{
    /// <summary>
    /// Interaction logic for NewCloneRenewBudgetView.xaml.
    /// </summary>
    public partial class NewCloneRenewBudgetView : UserControl
    {
        public NewCloneRenewBudgetView()
        {
            // Must run in the constructor so named XAML elements exist before use.
            this.InitializeComponent();
        }
    }
}
