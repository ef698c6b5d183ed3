/*
 * Summarises one vessel's orders for a buyer: vessel, company and fleet ids, the vessel name, its
 * per-vessel count rows, and stage, status and summary kept as plain strings.
 */
using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class BuyerVesselsOrderSummary
    {
        public string VesId { get; set; }
        public string CoyId { get; set; }
        public List<OrderSummaryVessel> OrderSummaryVessel { get; set; }
        public string FleetId { get; set; }
        public string VesName { get; set; }
        public string OrderStage { get; set; }
        public string OrderStatus { get; set; }
        public string Summary { get; set; }
    }
}
