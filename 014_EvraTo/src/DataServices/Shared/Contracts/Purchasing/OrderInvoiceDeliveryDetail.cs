using System;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The order invoice delivery detail returned by GetOrderInvoiceDeliveryDetail.
    /// </summary>
    public class OrderInvoiceDeliveryDetail
    {
        public string AccountCodeDescription { get; set; }
        public string AccountId { get; set; }
        public string CurrencyId { get; set; }
        public string DeliveryCost { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public DateTime? ExpectedDeliveryDate { get; set; }
        public int? NumberOfPieces { get; set; }
        public decimal? OrderAmount { get; set; }
        public string OrderExpectedOnPort { get; set; }
        public DateTime? OrderReceivedDate { get; set; }
        public string OutstandingDeliveryCost { get; set; }
        public string OutstandingOrderAmount { get; set; }
        public string OutstandingPackagingCost { get; set; }
        public decimal? PackagingCost { get; set; }
        public string ProposedDeliveryAmount { get; set; }
        public string ProposedGoodsServiceAmount { get; set; }
        public string ProposedPackagingAmount { get; set; }
        public string TotalCubicMeters { get; set; }
        public string WeightInKG { get; set; }
    }
}
