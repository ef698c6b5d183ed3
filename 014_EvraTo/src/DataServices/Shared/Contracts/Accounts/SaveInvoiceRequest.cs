/*
 * Carries the fields of an invoice to save: company, currency, supplier and reference, order
 * number, invoice date, and the separate freight, goods, packaging and tax amounts.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    /// <summary>
    /// The save invoice request sent with SaveComparatorInvoice.
    /// </summary>
    public class SaveInvoiceRequest
    {
        public string AccountingCompanyId { get; set; }
        public string CurrencyId { get; set; }
        public decimal? FreightAmount { get; set; }
        public decimal? GoodsAmount { get; set; }
        public DateTime? InvoiceDate { get; set; }
        /// <summary>
        /// IsFinalInvoice is a plain bool that defaults to false, while IsProformaInv is nullable
        /// and can stay unset.
        /// </summary>
        public bool IsFinalInvoice { get; set; }
        public bool? IsProformaInv { get; set; }
        public string OrderNumber { get; set; }
        public decimal? PackagingAmount { get; set; }
        public string Source { get; set; }
        public string SupplierId { get; set; }
        public string SupplierName { get; set; }
        public string SupplierReferenceNumber { get; set; }
        public decimal? Tax2Amount { get; set; }
        public decimal? Tax3Amount { get; set; }
        public decimal? Tax4Amount { get; set; }
    }
}
