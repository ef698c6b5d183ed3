namespace EvraTo.Contracts.Custom.Budget
{
    public class BudgetAnalysisDetail
    {
        public decimal? BudgetAmount { get; set; }
    }
}
