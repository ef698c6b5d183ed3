/*
 * Carries two identifier lists, PpwIds and SourceIds, with a vessel identifier.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class COWUnlinkRelatedJobRequest
    {
        public List<string> PpwIds { get; set; }
        public List<string> SourceIds { get; set; }
        public string VesselId { get; set; }
    }
}
