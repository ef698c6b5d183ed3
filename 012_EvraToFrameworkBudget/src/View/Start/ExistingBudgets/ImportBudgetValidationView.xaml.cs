/*
 * Code-behind for a WPF user control; all content and behaviour come from its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.ExistingBudgets
{
    public partial class ImportBudgetValidationView : UserControl
    {
        public ImportBudgetValidationView()
        {
            InitializeComponent();
        }
    }
}
