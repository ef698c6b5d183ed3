/*
 * One vessel in the reply, with its id, name and coyId.
 */
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class VesselDetailByCoyIdResponse
    {
        public string vesselId { get; set; }

        public string vesselName { get; set; }

        public string coyId { get; set; }
    }
}
