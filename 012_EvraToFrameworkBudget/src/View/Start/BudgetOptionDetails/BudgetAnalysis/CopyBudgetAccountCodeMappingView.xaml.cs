/*
 * Code-behind for a WPF user control whose constructor builds its content from the paired XAML
 * markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails.BudgetAnalysis
{
    /// <summary>
    /// Interaction logic for CopyBudgetAccountCodeMappingView.xaml
    /// </summary>
    public partial class CopyBudgetAccountCodeMappingView : UserControl
    {
        public CopyBudgetAccountCodeMappingView()
        {
            // Loads the compiled XAML, so any named elements it declares stay null until this call
            // returns.
            InitializeComponent();
        }
    }
}
