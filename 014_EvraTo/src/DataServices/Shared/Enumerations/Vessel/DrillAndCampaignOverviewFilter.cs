/*
 * Filters for the drill and campaign overview. None uses the plain text "None" as both its Name
 * and its KeyValue, with no coded key.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum DrillAndCampaignOverviewFilter
    {
        [EnumValueData(Name = "Drill And Campaign Due In Days Filter", KeyValue = "GLAS00000147")]
        DrillAndCampaignDueInDays,
        [EnumValueData(Name = "None", KeyValue = "None")]
        None
    }
}
