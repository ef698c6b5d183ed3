/*
 * Flat record joining an order to one supplier invoice: journal and voucher identifiers, dates,
 * status, amounts, four tax description/value pairs and project codes. InvoiceDate and
 * InvoiceStatusCode are non-nullable, so when unset they read as DateTime.MinValue and 0 rather
 * than null. The other amounts and dates are nullable.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class EntityOrderWithSupplierInvoice
    {
        public string JournalType { get; set; }
        public string InvoiceVoucherNumber { get; set; }
        public string CoyId { get; set; }
        public string OrderNo { get; set; }
        public DateTime InvoiceDate { get; set; }
        public string SupplierReferenceNumber { get; set; }
        public string InvoiceStatus { get; set; }
        public int InvoiceStatusCode { get; set; }
        public DateTime? LastUpdatedDate { get; set; }
        public decimal? InvoiceGoodsServicesAmount { get; set; }
        public decimal? InvoiceFreightAmount { get; set; }
        public decimal? InvoiceTaxAmount { get; set; }
        /// <summary>
        /// Nothing here computes this total from the goods, freight and tax fields. With stored
        /// values of 100, 10 and 5, a reader gets whatever total was stored, which need not be 115.
        /// </summary>
        public decimal? InvoiceTotalAmount { get; set; }
        public decimal? InvoiceTotalAmountInbaseCurrency { get; set; }
        public string Tax2Description { get; set; }
        public decimal? Tax2Value { get; set; }
        public string Tax3Description { get; set; }
        public decimal? Tax3Value { get; set; }
        public string Tax4Description { get; set; }
        public decimal? Tax4Value { get; set; }
        public string InvoiceDocumentId { get; set; }
        public string InvoiceHeaderId { get; set; }
        public DateTime? InvoicePaidDate { get; set; }
        public string InvoiceSupplier { get; set; }
        public string InvoiceCurrency { get; set; }
        public string Tax1Description { get; set; }
        public decimal? Tax1Value { get; set; }
        public string InvoiceDocEttId { get; set; }

        public string ProjectId { get; set; }
        public string ProjectCode { get; set; }
        public string ProjectCodeDesc { get; set; }
    }
}
