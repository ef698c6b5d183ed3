/*
 * Summarises budget against actual operating, other and sundry costs for an office or vessel, each
 * total held in a USD property and in a property without that suffix.
 */
namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class BudgetOpexSummaryDetails
    {
        public string OfficeId { get; set; }
        public string OfficeName { get; set; }
        /// <summary>
        /// Every total is a nullable decimal, so a missing figure stays null rather than turning
        /// into zero.
        /// </summary>
        public decimal? TotalActualOpeartingCostUSD { get; set; }
        public decimal? TotalActualOtherCostUSD { get; set; }
        public decimal? TotalActualSundryCostUSD { get; set; }
        public decimal? TotalBudgetOperatingCostUSD { get; set; }
        public decimal? TotalBudgetOtherCostUSD { get; set; }
        public decimal? TotalBudgetSundryCostUSD { get; set; }
        public decimal? TotalBudgetOperatingCost { get; set; }
        public decimal? TotalBudgetOtherCost { get; set; }
        public decimal? TotalBudgetSundryCost { get; set; }
        public decimal? TotalActualOpeartingCost { get; set; }
        public decimal? TotalActualOtherCost { get; set; }
        public decimal? TotalActualSundryCost { get; set; }
        public string VesId { get; set; }
        public string VesselName { get; set; }
    }
}
