/*
 * Carries one supplier invoice together with the order it belongs to, which CoyId and OrderNo
 * name. Every value is a plain settable property, so nothing here computes or checks them.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The order with supplier invoice returned by GetSupplierInvoicesByOrder.
    /// </summary>
    public class OrderWithSupplierInvoice
    {
        public string EttId { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public string InvoiceDocumentId { get; set; }
        /// <summary>
        /// The numeric code and the InvoiceStatus text travel side by side, and nothing keeps them
        /// in step.
        /// </summary>
        public int InvoiceStatusCode { get; set; }
        public string InvoiceStatus { get; set; }
        public string CoyId { get; set; }
        public string OrderNo { get; set; }
        public string InvoiceHeaderId { get; set; }
        public string InvoiceVoucherNumber { get; set; }
        public decimal? InvoiceTotalAmount { get; set; }
        public string Tax2Description { get; set; }
        public string Tax3Description { get; set; }
        public string Tax4Description { get; set; }
        public bool CanInvDelete { get; set; }
    }
}
