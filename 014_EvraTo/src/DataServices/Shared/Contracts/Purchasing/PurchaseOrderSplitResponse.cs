namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The purchase order split response returned by SplitPurchaseOrder.
    /// </summary>
    public class PurchaseOrderSplitResponse
    {
        public string SplitPurchaseOrderIdentifiers { get; set; }
    }
}
