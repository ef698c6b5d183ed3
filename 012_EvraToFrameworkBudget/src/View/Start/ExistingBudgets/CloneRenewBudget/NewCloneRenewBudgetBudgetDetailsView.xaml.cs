/*
 * Code-behind for a WPF user control whose content is declared in its paired XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.ExistingBudgets.CloneRenewBudget
{
    public partial class NewCloneRenewBudgetBudgetDetailsView : UserControl
    {
        public NewCloneRenewBudgetBudgetDetailsView()
        {
            InitializeComponent();
        }
    }
}
