/*
 * Lists the MOC attribute lookup types to fetch. The converter writes each list item to JSON as
 * its enum name.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.VesselMOC
{
   public class MOCAttributeLookupRequest
    {
        [JsonProperty(ItemConverterType = typeof(StringEnumConverter))] public List<MOCAttributeLookupType> LookupCodes { get; set; }
    }
}
