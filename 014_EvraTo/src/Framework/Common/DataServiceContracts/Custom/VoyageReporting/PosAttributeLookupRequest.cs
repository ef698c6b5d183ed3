/*
 * Lists attribute lookups to fetch; each code in LstLookupCodes passes through JSON as its enum
 * member name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting
{
    public class PosAttributeLookupRequest
    {
        [JsonProperty(ItemConverterType = typeof(StringEnumConverter))]
        public List<PosAttributeLookupCode> LstLookupCodes { get; set; }
    }
}
