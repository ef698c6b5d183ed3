/*
 * Reply entry holding a single vessel id string.
 */
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class VesselCharacteristicsResponse
    {
        public string VesselId { get; set; }
    }
}
