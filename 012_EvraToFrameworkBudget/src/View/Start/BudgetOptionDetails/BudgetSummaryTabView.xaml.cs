namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails
{
    /// <summary>
    ///     Interaction logic for BudgetSummaryTabView.xaml: the summary tab of a budget option,
    ///     with its accounts, notes, monthly distribution and outside benchmark data.
    /// </summary>
    public partial class BudgetSummaryTabView
    {
        public BudgetSummaryTabView()
        {
            InitializeComponent();
        }
    }
}
