namespace EvraTo.Contracts.Custom.Budget
{
    public class BudgetCrewWages
    {
        public decimal BudgetMonth { get; set; }
        public int BudgetYear { get; set; }
        public System.Collections.Generic.List<CrewWagesDetails> CrewWagesSplitUpDetail { get; set; }
    }
}
