using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails.BudgetAnalysis
{
    /// <summary>
    /// Interation logic for <see cref="BudgetAnalysisView.xaml"/>
    /// </summary>
    public partial class BudgetAnalysisView : UserControl
    {
        public BudgetAnalysisView()
        {
            // Loads the XAML; named elements stay null until this call runs.
            InitializeComponent();
        }
    }
}
