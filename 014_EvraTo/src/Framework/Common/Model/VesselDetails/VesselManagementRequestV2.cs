/*
 * Management query by vessel ids, aux codes and one coy id, each with an explicit camel-case JSON
 * name.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class VesselManagementRequestV2
    {
        [JsonProperty("vesIds")]
        public List<string> VesIds { get; set; }

        [JsonProperty("auxCodes")]
        public List<string> AuxCodes { get; set; }

        [JsonProperty("coyId")]
        public string CoyId { get; set; }
    }
}
