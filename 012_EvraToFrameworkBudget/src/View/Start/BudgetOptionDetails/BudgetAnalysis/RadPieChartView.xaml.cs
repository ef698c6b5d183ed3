namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails.BudgetAnalysis
{
    /// <summary>
    ///     Interaction logic for RadPieChartView.xaml: a budget summary's share of each account,
    ///     as a pie and as its list of amounts.
    /// </summary>
    public partial class RadPieChartView
    {
        public RadPieChartView()
        {
            InitializeComponent();
        }
    }
}
