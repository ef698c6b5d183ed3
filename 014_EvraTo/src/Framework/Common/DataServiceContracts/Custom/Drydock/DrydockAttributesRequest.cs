/*
 * Asks which drydock attribute lookups to fetch; in JSON each entry in LookupCodes is written and
 * read as its enum member name, not its number.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Drydock
{
    public class DrydockAttributesRequest
    {
        [JsonProperty(ItemConverterType = typeof(StringEnumConverter))]
        public List<DrydockAttributeLookupCode> LookupCodes { get; set; }
    }
}
