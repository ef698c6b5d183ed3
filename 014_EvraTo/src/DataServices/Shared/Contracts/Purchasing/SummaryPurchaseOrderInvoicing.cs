namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The summary purchase order invoicing returned by GetSummaryPoInvoicing.
    /// </summary>
    public class SummaryPurchaseOrderInvoicing
    {
        public string StatusCategory { get; set; }
    }
}
