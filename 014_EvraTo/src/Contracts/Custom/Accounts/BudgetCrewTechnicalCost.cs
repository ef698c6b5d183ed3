namespace EvraTo.Contracts.Custom.Accounts
{
    public class BudgetCrewTechnicalCost
    {
        public decimal? Cost { get; set; }
    }
}
