/*
 * Lists the EUMRV attribute lookup codes to fetch. Newtonsoft serializes each code as its enum
 * member's name.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;


namespace EvraTo.Framework.Common.DataServiceContracts.Custom.VesselEUMRV
{
   public class EUMRVAttributeLookupRequest
    {
        [JsonProperty(ItemConverterType = typeof(StringEnumConverter))] public List<EumrvAttributeEnum> LookupCodes { get; set; }
    }
}
