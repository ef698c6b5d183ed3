/*
 * Holds an order's account and currency, goods, delivery and packaging amounts with their
 * outstanding and proposed figures, expected, delivery and received dates, expected port, and
 * pieces, volume and weight.
 */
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
        public decimal? DeliveryCost { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public DateTime? ExpectedDeliveryDate { get; set; }
        /// <summary>
        /// Pieces, volume and weight are nullable and stay null when not supplied.
        /// </summary>
        public int? NumberOfPieces { get; set; }
        public decimal? OrderAmount { get; set; }
        /// <summary>
        /// A string, unlike the dated fields around it.
        /// </summary>
        public string OrderExpectedOnPort { get; set; }
        public DateTime? OrderReceivedDate { get; set; }
        public decimal? OutstandingDeliveryCost { get; set; }
        public decimal? OutstandingOrderAmount { get; set; }
        public decimal? OutstandingPackagingCost { get; set; }
        public decimal? PackagingCost { get; set; }
        public decimal? ProposedDeliveryAmount { get; set; }
        public decimal? ProposedGoodsServiceAmount { get; set; }
        public decimal? ProposedPackagingAmount { get; set; }
        public decimal? TotalCubicMeters { get; set; }
        public decimal? WeightInKG { get; set; }
    }
}
