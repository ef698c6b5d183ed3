/*
 * Defines the search-service statuses with implicit values 0 to 7. EnumValueData keys repeat the
 * member names with underscores kept, while display names such as "AUTO PILOTING" and "HANDS OFF"
 * put a space in place of the underscore.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Crew Search Service Status.
    /// </summary>
    public enum CrewSearchServiceStatus
    {
        [EnumValueData(Name = "AUTO PILOTING", KeyValue = "AUTO_PILOTING")]
        AUTO_PILOTING,

        [EnumValueData(Name = "HANDS ON", KeyValue = "HANDS_ON")]
        HANDS_ON,

        [EnumValueData(Name = "NA", KeyValue = "NA")]
        NA,

        [EnumValueData(Name = "HANDS OFF", KeyValue = "HANDS_OFF")]
        HANDS_OFF,

        [EnumValueData(Name = "Completed", KeyValue = "Completed")]
        Completed,

        [EnumValueData(Name = "On Board", KeyValue = "OnBoard")]
        OnBoard,

        [EnumValueData(Name = "Signoff", KeyValue = "Signoff")]
        Signoff,

        [EnumValueData(Name = "Planned", KeyValue = "Planned")]
        Planned
    }
}
