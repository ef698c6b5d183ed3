/*
 * Lists the vessel database attribute lookup codes to fetch. StringEnumConverter writes each list
 * item as its enum name instead of a number.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;


namespace EvraTo.Framework.Common.DataServiceContracts.Custom.VesselDatabaseMaintainer
{
    public class VESDatabaseAttributeLookupRequest
    {
        
        [JsonProperty(ItemConverterType = typeof(StringEnumConverter))] public List<VESDatabaseAttributeLookupCodeEnum> LookupCodes { get; set; }

    }
}
