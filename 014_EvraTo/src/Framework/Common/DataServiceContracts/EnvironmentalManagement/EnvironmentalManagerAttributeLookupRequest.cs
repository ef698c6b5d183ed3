/*
 * Lists the environmental manager attribute lookup codes to fetch, each serialized through
 * StringEnumConverter as its enum member name.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.DataServiceContracts.EnvironmentalManagement
{
  public   class EnvironmentalManagerAttributeLookupRequest
    {
        [JsonProperty(ItemConverterType = typeof(StringEnumConverter))]
        public List<EnvironmentAttributeLookup> LookupCodes { get; set; }
    }
}
