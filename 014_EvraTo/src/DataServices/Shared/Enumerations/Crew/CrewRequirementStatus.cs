using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The state of a crew member proposed for a recruitment requirement; the key is its code.
    /// </summary>
    public enum CrewRequirementStatus
    {
        [EnumValueData(Name = "Recommended", KeyValue = "Recommended")]
        Recommended,

        [EnumValueData(Name = "Proposed", KeyValue = "Proposed")]
        Proposed,

        [EnumValueData(Name = "Accepted", KeyValue = "Accepted")]
        Accepted,

        [EnumValueData(Name = "Active", KeyValue = "Active")]
        Active
    }
}
