/*
 * Per-company totals for senior, client and proforma purchase orders, each given as a count and an
 * amount.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class VesselSrMgmtPurchaseOrderCount
    {
        public string CoyId { get; set; }
        public int SeniorTotalCount { get; set; }
        /// <summary>
        /// Counts are plain ints but amounts are nullable, so a zero count can pair with a null
        /// amount.
        /// </summary>
        public decimal? SeniorTotalAmount { get; set; }
        public int ClientTotalCount { get; set; }
        public decimal? ClientTotalAmount { get; set; }
        public int ProformaTotalCount { get; set; }
        public decimal? ProformaTotalAmount { get; set; }
    }
}
