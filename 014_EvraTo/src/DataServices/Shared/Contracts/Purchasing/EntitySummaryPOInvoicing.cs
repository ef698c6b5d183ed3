/*
 * Summary line for one invoice on an order. Amount is a non-nullable decimal, so an unset amount
 * reads as 0, the same as a real zero. The dates stay null when absent.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class EntitySummaryPOInvoicing
    {
        public string Reference { get; set; }
        public string Status { get; set; }
        public string StatusCategory { get; set; }
        public decimal Amount { get; set; }
        public string Currency { get; set; }
        public string InvoiceDocumentId { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public DateTime? InvoicePaidDate { get; set; }
        public string InvoiceDocEttId { get; set; }
    }
}
