using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// These enums holds all the possible values for Objective Review Status.
    /// Key,Value pair of key as lookup code and value as the description of each status
    /// </summary>   
    public enum ObjectiveReviewStatus
    {
        /// <summary>
        /// These codes are also used by OBAuditEventType members, so a code alone does not identify
        /// a status.
        /// </summary>
        [EnumValueData(Name = "Open", KeyValue = "GLAS00000017")]
        Open,

        [EnumValueData(Name = "Completed", KeyValue = "GLAS00000018")]
        Completed,

        [EnumValueData(Name = "Cancelled", KeyValue = "GLAS00000019")]
        Cancelled,
        [EnumValueData(Name = "Pending Crew Acknowledgment", KeyValue = "PendingCrewAcknowledgment")]
        PendingCrewAcknowledgment,
        [EnumValueData(Name = "Not Set", KeyValue = "NotSet")]
        NotSet,
        [EnumValueData(Name = "Draft", KeyValue = "Draft")]
        Draft,
        [EnumValueData(Name = "New", KeyValue = "New")]
        New,
        [EnumValueData(Name = "Tbd", KeyValue = "Tbd")]
        Tbd,
        [EnumValueData(Name = "Not Started", KeyValue = "NotStarted")]
        NotStarted,
        [EnumValueData(Name = "Pending", KeyValue = "Pending")]
        Pending,
        [EnumValueData(Name = "Not Reviewed", KeyValue = "NotReviewed")]
        NotReviewed,
        [EnumValueData(Name = "I", KeyValue = "_I")]
        _I,
        [EnumValueData(Name = "In Progress", KeyValue = "InProgress")]
        InProgress
    }

}
