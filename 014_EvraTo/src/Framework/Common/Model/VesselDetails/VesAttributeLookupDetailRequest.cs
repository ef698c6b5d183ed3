/*
 * Lookup detail query by VlkIds and lookup codes, with an extra param2 string; the JSON names are
 * set explicitly.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class VesAttributeLookupDetailRequest
    {
        [JsonProperty("vlkIds")]
        public List<string> VlkIds { get; set; }

        [JsonProperty("lookupCodes")]
        public List<string> LookupCodes { get; set; }

        [JsonProperty("param2")]
        public string param2 { get; set; }
    }
}
