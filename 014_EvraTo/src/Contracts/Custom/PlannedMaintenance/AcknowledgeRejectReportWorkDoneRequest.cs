/*
 * Carries a vessel identifier and a list of work order history identifiers together.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class AcknowledgeRejectReportWorkDoneRequest
    {
        public string VesselId { get; set; }
        public List<string> WorkOrderHistoryIds { get; set; }
    }
}
