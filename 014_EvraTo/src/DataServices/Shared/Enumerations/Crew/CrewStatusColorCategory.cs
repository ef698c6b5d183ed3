using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The colour category a crew status is shown in; the key is its code.
    /// </summary>
    public enum CrewStatusColorCategory
    {
        [EnumValueData(Name = "Debriefing", KeyValue = "Debriefing")]
        Debriefing,

        [EnumValueData(Name = "HR Expiry", KeyValue = "HRExpiry")]
        HRExpiry,

        [EnumValueData(Name = "Due Soon", KeyValue = "DueSoon")]
        DueSoon
    }
}
