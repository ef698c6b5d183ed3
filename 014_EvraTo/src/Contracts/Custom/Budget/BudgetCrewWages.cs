/*
 * Groups a crew budget's month and year, wage scale and group ids, the wage split-up, and two
 * lists of account code cost mappings, operational and budget summary, plus a flag for whether
 * costs differ.
 */
namespace EvraTo.Contracts.Custom.Budget
{
    public class BudgetCrewWages
    {
        public decimal BudgetMonth { get; set; }
        public int BudgetYear { get; set; }
        public System.Collections.Generic.List<CrewWagesDetails> CrewWagesSplitUpDetail { get; set; }
        public string WageScaleTypeId { get; set; }
        public string WageGroupId { get; set; }
        public System.Collections.Generic.List<AccountCodeMappingResponse> OperationalCost { get; set; }
        public System.Collections.Generic.List<AccountCodeMappingResponse> BudgetSummaryCost { get; set; }
        public bool HasCostDifference { get; set; }
    }
}
