/*
 * Two drill and campaign groups. Each Name is a plural word, and each KeyValue is a spaced phrase
 * such as "Drill Group".
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum DrillCampaignGroup
    {
        [EnumValueData(Name = "Drills", KeyValue = "Drill Group")]
        DrillGroup = 0,

        [EnumValueData(Name = "Campaigns", KeyValue = "Campaign Group")]
        CampaignGroup = 1


    }
}
