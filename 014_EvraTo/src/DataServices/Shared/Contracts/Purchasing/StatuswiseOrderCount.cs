using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// How many orders of a warehouse are in one status.
    /// </summary>
    public class StatuswiseOrderCount
    {
        public PurchaseOrderStatus OrderStatus { get; set; }
        public int OrderCount { get; set; }
    }
}
