/*
 * Holds an entity order's delivery and invoicing figures: the order amount and delivery cost, each
 * with received, outstanding, proposed and invoiced totals, plus invoiced tax and the currency.
 */
namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class EntityPOInvoiceDeliveryDetail
    {
        /// <summary>
        /// The date the order is due to be delivered.
        /// </summary>
        public System.DateTime? DeliveryDate { get; set; }
        /// <summary>
        /// Each amount is nullable, so a figure not supplied is null rather than 0.
        /// </summary>
        public decimal? OrderAmount { get; set; }
        public decimal? TotalReceivedGoodsAmount { get; set; }
        public decimal? OutstandingOrderAmount { get; set; }
        public decimal? ProposedGoodsServiceAmount { get; set; }
        public decimal? TotalInvoicedGoodsAmount { get; set; }
        public decimal? DeliveryCost { get; set; }
        public decimal? TotalReceivedDeliveryAmount { get; set; }
        public decimal? OutstandingDeliveryCost { get; set; }
        public decimal? ProposedDeliveryAmount { get; set; }
        public decimal? TotalInvoicedDeliveryAmount { get; set; }
        public decimal? TotalInvoicedTaxAmount { get; set; }
        public string CurrencyId { get; set; }
    }
}
