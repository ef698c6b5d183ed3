namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The summary purchase order invoicing returned by GetSummaryPoInvoicing.
    /// </summary>
    public class SummaryPurchaseOrderInvoicing
    {
        public string StatusCategory { get; set; }
        public decimal? Amount { get; set; }
        public string EttId { get; set; }
        public string InvoiceDocumentId { get; set; }
    }
}
