/*
 * Describes one supplier's quote for an order: currency and local total, completeness, hazard,
 * lead time, port, preference with its reason, status and the per-product quotes.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.DataServices.Shared.Contracts.Belvito
{
    public class BelvitoSupplierDetail
    {
        public string SupplierId { get; set; }
        public string BelvitoMerchantId { get; set; }
        public string SupplierCurrency { get; set; }
        public bool IsCompleteQuote { get; set; }
        public decimal? SupplierLocalCurrencyTotalCost { get; set; }
        public string SparePartTypeId { get; set; }
        public string ExWorksCountryCode { get; set; }
        public bool IsHazardous { get; set; }
        public string LeadTime { get; set; }
        public string PortId { get; set; }
        public bool PreferredSupplier { get; set; }
        public string PreferredSupplierReason { get; set; }
        /// <summary>
        /// Holds BelvitoProductSupplierQuote entries; no list is created here, so it stays null
        /// until assigned.
        /// </summary>
        public List<BelvitoProductSupplierQuote> SupplierProductQuote { get; set; }
        /// <summary>
        /// A nullable enum, so a supplier without a status stays null.
        /// </summary>
        public PurchaseOrderStatus? SupplierStatus { get; set; }
        public string SupplierName { get; set; }
    }
}
