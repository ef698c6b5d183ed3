/*
 * Selects crew details within a lineup and vessel, optionally narrowed to a list of service ids.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class LineupCrewDetailsSearchRequest
    {
        public string LineupId { get; set; }
        public string VesselId { get; set; }
        public List<string> ServiceIds { get; set; }
    }
}
