/*
 * Carries the new values of an order's invoice, with the order named by AccountingCompanyId and
 * OrderNumber.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The update invoice request sent with UpdateInvoiceDetail.
    /// </summary>
    public class UpdateInvoiceRequest
    {
        public string AccountingCompanyId { get; set; }
        public string Currency { get; set; }
        public decimal? FreightAmount { get; set; }
        public decimal? GoodsAmount { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public string InvoiceSupplierId { get; set; }
        /// <summary>
        /// Non-nullable, so it reads false when never set, while IsProformaInv below is nullable
        /// and can stay null.
        /// </summary>
        public bool IsAccountingCompanyRateApplicable { get; set; }
        public bool? IsProformaInv { get; set; }
        public string OrderNumber { get; set; }
        public decimal? PackagingAmount { get; set; }
        public string ReferenceNumber { get; set; }
        /// <summary>
        /// Tax2Amount to Tax4Amount pair by number with the Tax2Description to Tax4Description
        /// fields of OrderWithSupplierInvoice.
        /// </summary>
        public decimal? Tax2Amount { get; set; }
        public decimal? Tax3Amount { get; set; }
        public decimal? Tax4Amount { get; set; }
        public InvoiceTaxDescriptor TaxDescriptor { get; set; }
        public string UpdatedInvoiceDocumentId { get; set; }
        public string VoucherNumber { get; set; }
    }
}
