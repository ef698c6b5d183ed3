/*
 * Asks for crew search results for a lineup, given the lineup id, the vessel id and a list of
 * service ids.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewSearchRequestForLineup
    {
        public string LineupId { get; set; }
        public string VesselId { get; set; }
        public List<string> ServiceIds { get; set; }
    }
}
