/*
 * Wraps a ModId, a VesselId and a list of MOCTaskEscalation items with a RefetchAfterSave flag.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.ManagementOfChange
{
    public class MOCTaskEscalationSaveRequest
    {
        public string ModId { get; set; }
        public string VesselId { get; set; }
        public List<MOCTaskEscalation> EscalationsDetail { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
