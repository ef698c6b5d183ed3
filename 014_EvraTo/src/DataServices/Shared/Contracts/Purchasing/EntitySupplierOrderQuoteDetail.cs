/*
 * Holds a supplier's quote for an entity order: supplier name and reference, currency, ex-works
 * place and country, received and valid-until dates, per-line quotes, discount, subtotal, delivery
 * and total cost, order and supplier order ids and statuses, and hazardous, proforma and
 * completeness flags.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class EntitySupplierOrderQuoteDetail
    {
        public string SupplierName { get; set; }
        public string SupplierReference { get; set; }
        public string CurrencyId { get; set; }
        public string ExWorkLocation { get; set; }
        public DateTime? DateReceived { get; set; }
        public DateTime? QuoteValidTillDate { get; set; }
        /// <summary>
        /// Per-line quotes; null unless a list is assigned, as the property has no initializer.
        /// </summary>
        public List<EntitySupplierOrderLineQuote> SupplierOrderLineQuotes { get; set; }
        public decimal? DiscountPercent { get; set; }
        public string ExWorkCountryId { get; set; }
        public string OrderStatusId { get; set; }
        public decimal? SubTotal { get; set; }
        /// <summary>
        /// Kept apart from OrderStatusId: one status belongs to the order, the other to the
        /// supplier order, each with its own description below.
        /// </summary>
        public string SupplierOrderStatusId { get; set; }
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        public string SupplierCompanyId { get; set; }
        public string SupplierOrderId { get; set; }
        public decimal? DeliveryCost { get; set; }
        /// <summary>
        /// Nullable day count, held alongside the per-line ExWorkDays in
        /// EntitySupplierOrderLineQuote.
        /// </summary>
        public int? MaxExWorkDays { get; set; }
        public bool? IsHazardousGoods { get; set; }
        public bool? IsProformaRequested { get; set; }
        public bool? IsCompleteQuote { get; set; }
        public string SparePartTypeId { get; set; }
        public string SupplierOrderNotes { get; set; }
        public decimal? TotalCost { get; set; }
        public string OrderStatusDescription { get; set; }
        public string SupplierOrderStatusDescription { get; set; }
    }
}
