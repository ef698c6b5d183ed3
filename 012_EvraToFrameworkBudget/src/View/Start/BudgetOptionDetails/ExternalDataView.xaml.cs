namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails
{
    /// <summary>
    ///     Interaction logic for ExternalDataView.xaml: the outside benchmark costs of a budget
    ///     option by category, with each source's total.
    /// </summary>
    public partial class ExternalDataView
    {
        public ExternalDataView()
        {
            InitializeComponent();
        }
    }
}
