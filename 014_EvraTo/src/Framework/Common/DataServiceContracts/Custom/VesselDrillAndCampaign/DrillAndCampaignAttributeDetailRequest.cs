/*
 * Lists the drill and campaign lookup codes to request. Each code is written to and read from JSON
 * as its enum member's name.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.VesselDrillAndCampaign
{
   public class DrillAndCampaignAttributeDetailRequest
    {
        [JsonProperty(ItemConverterType = typeof(StringEnumConverter))] public List<DrillCampaignLookup> LookupCodes { get; set; }
    }
}
