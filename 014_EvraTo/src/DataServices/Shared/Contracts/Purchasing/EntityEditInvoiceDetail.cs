/*
 * Holds an entity invoice's edited values: reference, date, invoicing supplier, journal type,
 * goods, freight and four tax amounts with their total, currency and document id.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class EntityEditInvoiceDetail
    {
        public string ReferenceNumber { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public string InvoiceSupplierId { get; set; }
        public string InvoiceSupplierName { get; set; }
        /// <summary>
        /// A plain string here, unlike the enum that EditInvoiceDetail uses.
        /// </summary>
        public string JournalType { get; set; }
        public decimal? GoodsAmount { get; set; }
        public decimal? FreightAmount { get; set; }
        public decimal? Tax1Amount { get; set; }
        public decimal? Tax2Amount { get; set; }
        public decimal? Tax3Amount { get; set; }
        public decimal? Tax4Amount { get; set; }
        public decimal? TotalAmount { get; set; }
        public string Currency { get; set; }
        public string InvoiceDocumentIdentifier { get; set; }
        /// <summary>
        /// Takes EntityInvoiceTaxDescriptor, whose four tax accounts match Tax1 to Tax4 above.
        /// </summary>
        public EntityInvoiceTaxDescriptor TaxDescriptor { get; set; }
    }
}
