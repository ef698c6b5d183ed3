/*
 * Holds an order's cost summary: the keys, supplier reference, currency, ordered and outstanding
 * amounts for goods and delivery, totals, received and invoiced totals, and the last
 * currency-change log text.
 */
namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class EntitySummaryPurchaseOrderCost
    {
        public string CoyId { get; set; }
        public string OrderNo { get; set; }
        public string SupplierReference { get; set; }
        public string Currency { get; set; }
        public decimal? DeliveryAmount { get; set; }
        public decimal? GoodsServiceAmount { get; set; }
        public decimal? OutstandingGoodsServicesAmount { get; set; }
        public decimal? OutstandingDeliveryAmount { get; set; }
        public decimal? TotalOrderAmount { get; set; }
        public decimal? TotalOutstandingAmount { get; set; }


        public string LastPOCurrencyChangeLog { get; set; }

        /// <summary>
        /// TotalOrderAmount is a settable property and does not update itself. This method must be
        /// called again after GoodsServiceAmount or DeliveryAmount changes.
        /// </summary>
        public void CalculateTotalOrderAmount()
        {
            // A null part counts as 0, so the result is never null. For example, goods 150.00 and
            // delivery null give 150.00, and both null give 0. TotalOutstandingAmount is not
            // computed here.
            TotalOrderAmount = (GoodsServiceAmount ?? 0) + (DeliveryAmount ?? 0);
        }

        public decimal? TotalReceivedGoodsAmount { get; set; }

        public decimal? TotalReceivedDeliveryAmount { get; set; }

        public decimal? TotalInvoicedGoodsAmount { get; set; }

        public decimal? TotalInvoicedDeliveryAmount { get; set; }

        public decimal? TotalInvoicedTaxAmount { get; set; }
    }
}
