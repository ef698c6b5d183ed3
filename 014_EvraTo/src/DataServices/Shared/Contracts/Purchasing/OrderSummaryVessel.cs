using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The order counts of one vessel at one stage and status, as a buyer's vessel order summary lists them.
    /// </summary>
    public class OrderSummaryVessel
    {
        public string VesId { get; set; }
        public string CoyId { get; set; }
        public string FleetId { get; set; }
        public string VesName { get; set; }
        public PurchaseOrderStage? OrderStage { get; set; }
        public PurchaseOrderStatus OrderStatus { get; set; }
        public int? CountOfOrders { get; set; }
        public int? CountOfUrgentOrders { get; set; }
    }
}
