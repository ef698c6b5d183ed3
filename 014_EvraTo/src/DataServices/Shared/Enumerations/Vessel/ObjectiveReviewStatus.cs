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
    }

}
