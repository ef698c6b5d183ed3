namespace EvraTo.Contracts.Custom.Purchasing
{
    /// <summary>
    /// The purchase order split response returned by SplitPurchaseOrder.
    /// </summary>
    public class PurchaseOrderSplitResponse
    {
        public string SplitPurchaseOrderIdentifiers { get; set; }
    }
}
