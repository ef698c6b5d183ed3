/*
 * Request pairing a ParentWorkOrderHistoryId with a list of WorkOrderRank entries. The list stays
 * null unless it is set.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class RoundWorkOrderRanksRequest
    {
        public string ParentWorkOrderHistoryId { get; set; }

        public List<WorkOrderRank> WorkOrderRanks { get; set; }

    }
}
