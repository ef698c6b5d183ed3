/*
 * Row of a budget distribution: chart header, account, and period with its description and type,
 * plus percentage and default percentage, sort order, identifier, an optional option ID and an
 * amount.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Budget
{
    public class BudgetDistributionDetailResponse
    {
        /// <summary>
        /// The non-nullable strings use default!, so they start null until set.
        /// </summary>
        public string ChartHeaderID { get; set; } = default!;
        public string AccountCodeID { get; set; } = default!;
        public decimal? Percentage { get; set; }
        public string PeriodID { get; set; } = default!;
        public string PeriodDesc { get; set; } = default!;
        public string PeriodType { get; set; } = default!;
        public decimal? DefaultPercentage { get; set; }
        public int SortOrder { get; set; }
        public string Identifier { get; set; } = default!;
        public string? BudgetOptionId { get; set; }
        public decimal? DistributionAmount { get; set; }
    }
}
