/*
 * Lists voyage attribute lookups to fetch; each code in LookupCodes is serialized as its enum
 * member name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting
{
    public class VoyageAttributesRequest
    {
        [JsonProperty(ItemConverterType = typeof(StringEnumConverter))]
        public List<VoyageAttributeLookupCode> LookupCodes { get; set; }
    }
}
