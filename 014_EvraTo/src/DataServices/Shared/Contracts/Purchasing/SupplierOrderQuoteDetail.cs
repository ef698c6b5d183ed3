/*
 * Carries the header of one supplier's quote on the order that AccountingCompanyId and OrderNumber
 * name: currency, costs, ex-works place and days, port, validity and status. Most values are
 * nullable, so a missing cost or date reads as null rather than zero or a default date.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class SupplierOrderQuoteDetail
    {
        public string CurrencyId { get; set; }
        public DateTime? DateReceived { get; set; }
        public decimal? DeliveryCost { get; set; }
        public decimal? DiscountPercent { get; set; }
        public string ExWorkCountryId { get; set; }
        public string ExWorkLocation { get; set; }
        /// <summary>
        /// Nullable bools such as this one have three states, so null means unanswered rather than
        /// no.
        /// </summary>
        public bool? IsCompleteQuote { get; set; }
        public bool? IsHazardousGoods { get; set; }
        public int? MaxExWorkDays { get; set; }
        public DateTime? QuoteValidTillDate { get; set; }
        public string SparePartTypeId { get; set; }
        public string SupplierOrderNotes { get; set; }
        public string SupplierOrderPortId { get; set; }
        public PurchaseOrderStatus? SupplierOrderStatus { get; set; }
        public decimal? PackagingCost { get; set; }
        public string Its_Id { get; set; }
        public string SupplierReference { get; set; }
        /// <summary>
        /// Stored, not derived: nothing here adds SubTotal, DeliveryCost and PackagingCost or
        /// applies DiscountPercent.
        /// </summary>
        public decimal? TotalCost { get; set; }
        public bool? IsProformaRequested { get; set; }
        public string SupplierName { get; set; }
        public decimal? SubTotal { get; set; }
        public string SupplierOrderId { get; set; }
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        public string SupplierCompanyId { get; set; }
        public string SupplierOrderPortName { get; set; }
        public string PortCountryCode { get; set; }
    }
}
