namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails.Budget
{
    /// <summary>
    ///     Interaction logic for BudgetOptionsDetailsView.xaml: the operational accounts of a budget
    ///     option's cost element, shown where a screen holds its BudgetOptionsDetailsViewModel.
    /// </summary>
    public partial class BudgetOptionsDetailsView
    {
        public BudgetOptionsDetailsView()
        {
            InitializeComponent();
        }
    }
}
