/*
 * Code-behind for the commit budget summary dialog; its constructor only builds the controls
 * defined in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails
{
    /// <summary>
    /// Interaction logic for CommitBudgetSummaryDialogView.xaml
    /// </summary>
    public partial class CommitBudgetSummaryDialogView : UserControl
    {
        public CommitBudgetSummaryDialogView()
        {
            InitializeComponent();
        }
    }
}
