/*
 * Holds per-category totals of reliever count, wages and travel cost, with the money amounts kept
 * as decimal to avoid binary rounding.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class OptResultCostFactorSummary
    {
        public string CategoryShortCode { get; set; }
        public string CategoryDescription { get; set; }
        public int NoOfRelievers { get; set; }
        public decimal TotalWages { get; set; }
        public decimal TotalTravelCost { get; set; }

    }
}
