/*
 * Combines draft rows and per-ROB-type summary rows with the name of the latest ROB event.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class PortRobDraftSummary
    {
        public List<PortDraftDetail> DraftDetailList { get; set; }

        public List<PortRobSummary> RobSummaryDetailList { get; set; }

        public string LatestRobEventName { get; set; }
    }
}
