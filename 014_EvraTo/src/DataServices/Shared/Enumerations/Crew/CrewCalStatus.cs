using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The state of a crew allotment; the key is the numeric id; the value is the same number.
    /// </summary>
    public enum CrewCalStatus
    {
        [EnumValueData(Name = "Active", KeyValue = "1")]
        Active = 1,

        [EnumValueData(Name = "Pending Approval", KeyValue = "2")]
        PendingApproval = 2,

        [EnumValueData(Name = "Rejected", KeyValue = "3")]
        Rejected = 3
    }
}
