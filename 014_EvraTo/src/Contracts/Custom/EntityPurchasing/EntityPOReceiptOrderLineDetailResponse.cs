/*
 * Describes one order line in a purchase order receipt view: product, reference and serial
 * numbers, unit of measure, ordered, received, damaged and invoiced quantities, prices, and asset
 * and invoice flags.
 */
using System;
namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class EntityPOReceiptOrderLineDetailResponse
    {
        public string OrderLineId { get; set; }
        public int OrderLineNo { get; set; }
        public string ProductName { get; set; }
        public string RefNo { get; set; }
        public string SerialNo { get; set; }
        public string UOM { get; set; }
        public string OrderStatus { get; set; }
        public int OrderedQty { get; set; }
        public int ReceivedQty { get; set; }
        public decimal? UnitPrice { get; set; }
        public decimal? Discount { get; set; }
        public decimal? TotalPrice { get; set; }
        /// <summary>
        /// ReceivedDate is non-nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime ReceivedDate { get; set; }
        public int? DamagedQty { get; set; }
        public int? InvoicedQty { get; set; }
        public bool IsAsset { get; set; }
        public bool IsInvoiced { get; set; }
        public string EpiId { get; set; }
        public string EppId { get; set; }
        public string StatusDescription { get; set; }
        /// <summary>
        /// IsAssetOrInvoice is a separate property, not computed from IsAsset and IsInvoiced, so
        /// the producer must set it.
        /// </summary>
        public bool IsAssetOrInvoice { get; set; }
    }
}
