/*
 * Earnings line for one crew member on a vessel: identity, rank and nationality, onboard days, a
 * pay scale item and amount, and total earnings. All money and day values are non-nullable
 * decimals.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class SummaryOfEarningsResponse
    {
        public string CrewId { get; set; }
        public string SetId { get; set; }
        public string VesselName { get; set; }
        public string CoyId { get; set; }
        public string CurrencyId { get; set; }
        public string CrewPid { get; set; }
        public string CrewName { get; set; }
        public string CrewRank { get; set; }
        public string CrewRankCategory { get; set; }
        public string CrewNationality { get; set; }
        public decimal CrewOnboardDays { get; set; }
        public string PayScaleItemName { get; set; }
        public decimal PayScaleAmount { get; set; }
        public decimal CrewTotalEarnings { get; set; }
    }
}
