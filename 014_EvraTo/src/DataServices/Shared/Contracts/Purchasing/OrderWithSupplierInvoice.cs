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
        public int InvoiceStatusCode { get; set; }
    }
}
