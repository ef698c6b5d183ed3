using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The order counts of one buyer at one status, as a buyer's orders summary lists them.
    /// </summary>
    public class BuyerOrdersCounts
    {
        public PurchaseOrderStatus OrderStatus { get; set; }
        public int? CountOfOrders { get; set; }
        public int? CountOfUrgentOrders { get; set; }
    }
}
