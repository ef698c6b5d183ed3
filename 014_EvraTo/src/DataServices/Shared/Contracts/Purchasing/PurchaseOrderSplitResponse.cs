namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The purchase order split response returned by SplitPurchaseOrder.
    /// </summary>
    public class PurchaseOrderSplitResponse
    {
        public System.Collections.Generic.List<PurchaseOrderIdentifier> SplitPurchaseOrderIdentifiers { get; set; }
    }
}
