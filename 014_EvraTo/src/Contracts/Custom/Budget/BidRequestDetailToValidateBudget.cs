/*
 * Gathers a bid's budget period and vessel attributes for budget validation. Year and months are
 * plain value types, while built year and both engine MCR figures are nullable, so null stands for
 * a value not supplied.
 */
namespace EvraTo.Contracts.Custom.Budget
{
    public class BidRequestDetailToValidateBudget
    {
        public int BidBudgetYear { get; set; }
        /// <summary>
        /// Decimal, so a fractional period such as 6.5 months can be carried.
        /// </summary>
        public decimal BidBudgetMonths { get; set; }
        public string ManagementTypeId { get; set; }
        public string TradingAreaId { get; set; }
        public int? VesselBuiltYear { get; set; }
        public string VesselSubTypeId { get; set; }
        public string VesselTypeId { get; set; }
        public double? AuxiliaryEngineMcr { get; set; }
        public double? MainEngineMcr { get; set; }
        public string WatId { get; set; }
    }
}
