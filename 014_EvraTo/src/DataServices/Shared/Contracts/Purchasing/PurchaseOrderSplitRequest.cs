/*
 * Asks to split one order into several, each taking listed order lines.
 */
namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class PurchaseOrderSplitRequest
    {
        /// <summary>
        /// A string, not the PurchaseOrderIdentifier class that the split response returns.
        /// </summary>
        public string PurchaseOrderIdentifier { get; set; }
        public System.Collections.Generic.List<SplitPurchaseOrder> SplitPurchaseOrders { get; set; }
    }
}
