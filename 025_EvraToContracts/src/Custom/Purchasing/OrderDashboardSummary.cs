/*
 * Two plain objects for a purchasing dashboard: totals per vessel, and a single total tagged with
 * a purchase order status.
 */
namespace EvraTo.Contracts.Custom.Purchasing
{
    public class OrderDashboardSummary
    {
        public string VesselId { get; set; }

        public double TotalRequistion { get; set; }

        public double TotalAwaiting { get; set; }

        public double TotalTracked { get; set; }

    }

    public class OrderDashboardFigures
    {
        public double Total { get; set; }
        /// <summary>
        /// Unlike the order responses, no helper here turns this status into text.
        /// </summary>
        public DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus Status { get; set; }
    }

}
