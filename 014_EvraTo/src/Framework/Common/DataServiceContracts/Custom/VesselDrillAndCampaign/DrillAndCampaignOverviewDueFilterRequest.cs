/*
 * Carries one overview filter value, which Newtonsoft writes and reads as the enum member's name
 * rather than its number.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.VesselDrillAndCampaign
{
  public  class DrillAndCampaignOverviewDueFilterRequest
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public DrillAndCampaignOverviewFilter OverviewFilter { get; set; }
    }
}
