/*
 * Request shape that pairs one vessel id with a list of crew id strings.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class CombineCrewDetailRequest
    {
        public string VesselId { get; set; }
        public List<string> CrewIdTps { get; set; }
    }
}
