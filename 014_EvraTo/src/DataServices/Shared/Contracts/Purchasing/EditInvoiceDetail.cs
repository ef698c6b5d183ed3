/*
 * Holds an invoice's edited values against an order: reference, date, proforma flag, invoicing
 * supplier, journal type, the goods, freight, packaging and tax amounts and their total, currency,
 * and the ids linking order, voucher, invoice and document.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class EditInvoiceDetail
    {
        public string ReferenceNumber { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public bool? IsProformaInv { get; set; }
        public string InvoiceSupplierId { get; set; }
        /// <summary>
        /// Uses the nullable Accounts JournalType enum, where EntityEditInvoiceDetail keeps the
        /// journal type as a string.
        /// </summary>
        public EvraTo.DataServices.Shared.Enumerations.Accounts.JournalType? JournalType { get; set; }
        public decimal? GoodsAmount { get; set; }
        public decimal? FreightAmount { get; set; }
        public decimal? PackagingAmount { get; set; }
        public decimal? Tax2Amount { get; set; }
        public decimal? Tax3Amount { get; set; }
        public decimal? Tax4Amount { get; set; }
        /// <summary>
        /// Every amount is nullable, so a missing value arrives as null, not 0.
        /// </summary>
        public decimal? TotalAmount { get; set; }
        public string InvoiceSupplierName { get; set; }
        public string SupplierId { get; set; }
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        public string VoucherNumber { get; set; }
        public string InvoiceIdentifier { get; set; }
        public string Currency { get; set; }
        public string InvoiceDocumentIdentifier { get; set; }
        public string InvoiceDocEttId { get; set; }
        public InvoiceTaxDescriptor TaxDescriptor { get; set; }
    }
}
