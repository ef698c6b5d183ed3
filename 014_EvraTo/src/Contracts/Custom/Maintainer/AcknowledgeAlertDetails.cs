/*
 * Holds a list of alert ids, a vessel id and a vessel-view flag, with no logic.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Maintainer
{
    public class AcknowledgeAlertDetails
    {
        public List<string> AlertIds { get; set; }
        public string VesselId { get; set; }
        public bool IsVesselView { get; set; }
    }
}
