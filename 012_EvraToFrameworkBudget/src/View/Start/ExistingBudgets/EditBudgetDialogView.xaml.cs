/*
 * Code-behind for a WPF user control that only loads its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.ExistingBudgets
{
    public partial class EditBudgetDialogView : UserControl
    {
        public EditBudgetDialogView()
        {
            // Must run first in the constructor; it builds the XAML-declared elements.
            this.InitializeComponent();
        }
    }
}
