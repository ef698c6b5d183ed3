/*
 * Holds a request listing vessel ids and a response row with each vessel's id, name and status id.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Vessel
{
    public class VesselDetailsRequest
    {
        public List<string> VesselIds { get; set; }
    }

    public class VesselDetailsResponse
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string StatusId { get; set; }
    }
}
