/*
 * Lists SEEMP attribute lookups to fetch; each code in LookupCodes is serialized as its enum
 * member name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.SEEMP
{
    public class SeempAttributeLookupRequest
    {
        [JsonProperty(ItemConverterType = typeof(StringEnumConverter))]
        public List<SeempAttrbuteLookupCode> LookupCodes { get; set; }
    }
}
