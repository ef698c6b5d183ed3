/*
 * Lists risk assessment attribute lookups to fetch; each code in ListLookupCodes is serialized as
 * its enum member name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Risk_Assessment
{
    public class RALookupListRequest
    {
        [JsonProperty(ItemConverterType = typeof(StringEnumConverter))]
        public List<RAAttributeLookupCodes> ListLookupCodes { get; set; }
    }
}
