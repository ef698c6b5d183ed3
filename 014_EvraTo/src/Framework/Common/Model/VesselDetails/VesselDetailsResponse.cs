/*
 * Vessel id and name pair returned by a detail query.
 */
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class VesselDetailsResponse
    {
        public string VesselId { get; set; }

        public string VesselName { get; set; }
    }
}
