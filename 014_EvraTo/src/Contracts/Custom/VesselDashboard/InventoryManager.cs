/*
 * Dashboard counts of orders by stage and of requested information, each an int that defaults to
 * 0.
 */
namespace EvraTo.Contracts.Custom.VesselDashboard
{
    public class InventoryManager
    {
        public int OrderInProcessCount { get; set; }
        public int OrderedCount { get; set; }
        public int OrderDeliveryOnTheWayCount { get; set; }
        public int RequestedInformationCount { get; set; }
    }
}
