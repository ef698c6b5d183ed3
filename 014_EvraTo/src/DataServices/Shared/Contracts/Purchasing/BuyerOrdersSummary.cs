/*
 * Groups one user's per-status order counts with the user's id and display name, the per-vessel
 * counts, and the stage and status as plain strings.
 */
using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class BuyerOrdersSummary
    {
        public List<BuyerOrdersCounts> Summary { get; set; }
        public string UserId { get; set; }
        public string UserDisplayName { get; set; }
        public List<OrderSummaryVessel> OrderSummaryVessel { get; set; }
        public string OrderStage { get; set; }
        public string OrderStatus { get; set; }
    }
}
