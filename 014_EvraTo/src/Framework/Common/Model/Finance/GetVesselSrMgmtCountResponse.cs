/*
 * Response payload of counts and amounts for one CoyId. The counts are ints that default to zero,
 * while the amounts are nullable decimals, so an amount can be null even when its count is
 * present.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetVesselSrMgmtCountResponse
    {
        public string CoyId { get; set; }

        public int InvoiceTotalCount { get; set; }

        public decimal? InvoiceTotalAmount { get; set; }
        public int CreditTotalCount { get; set; }

        public decimal? CreditTotalAmount { get; set; }
        public int DisputedTotalCount { get; set; }

        public decimal? DisputedTotalAmount { get; set; }
    }
}
