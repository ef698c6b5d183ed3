namespace EvraTo.Contracts.Custom.Accounts
{
    public class BudgetAnalysisDetail
    {
        public decimal? BudgetAmount { get; set; }
    }
}
