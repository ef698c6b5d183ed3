/*
 * Carries an order's cost split into goods or services, delivery and packaging, for the ordered,
 * outstanding and proposed amounts, each with a total.
 */
namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The summary purchase order cost returned by GetSummaryPoCost.
    /// </summary>
    public class SummaryPurchaseOrderCost
    {
        public decimal? GoodsServiceAmount { get; set; }
        public decimal? DeliveryAmount { get; set; }
        public decimal? PackagingAmount { get; set; }
        /// <summary>
        /// Each total is stored, not computed, so nothing here keeps it equal to the sum of its
        /// three parts; null means not given rather than zero.
        /// </summary>
        public decimal? TotalOrderAmount { get; set; }
        public decimal? OutstandingGoodsServicesAmount { get; set; }
        public decimal? OutstandingDeliveryAmount { get; set; }
        public decimal? OutstandingPackagingAmount { get; set; }
        public decimal? TotalOutstandingAmount { get; set; }
        public decimal? ProposedGoodsServiceAmount { get; set; }
        public decimal? ProposedDeliveryAmount { get; set; }
        public decimal? ProposedPackagingAmount { get; set; }
        public decimal? TotalProposedAmount { get; set; }
    }
}
