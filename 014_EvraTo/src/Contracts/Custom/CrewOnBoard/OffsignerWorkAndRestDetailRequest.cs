/*
 * Carries one vessel id plus two separate lists of crew ids and temporary crew ids.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OffsignerWorkAndRestDetailRequest
    {
        public string VesselId { get; set; }
        public List<string> CrewIds { get; set; }
        public List<string> TempCrewIds { get; set; }
    }
}
