/*
 * Saves a port's airport mappings: one PortId with its MappedAirportDetailsRequest list.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class SavePortAirportMappedRequest
    {
        public string PortId { get; set; }
        public List<MappedAirportDetailsRequest> MappedAirportDetailsRequest { get; set; }
    }
}
