namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The summary purchase order component returned by GetSummaryPoComponents.
    /// </summary>
    public class SummaryPurchaseOrderComponent
    {
        public string ComponentId { get; set; }
        public string PtrDetails { get; set; }
    }
}
