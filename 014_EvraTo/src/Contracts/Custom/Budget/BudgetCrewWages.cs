namespace EvraTo.Contracts.Custom.Budget
{
    public class BudgetCrewWages
    {
        public decimal? BudgetMonth { get; set; }
        public int BudgetYear { get; set; }
        public string CrewWagesSplitUpDetail { get; set; }
    }
}
