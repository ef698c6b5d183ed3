/*
 * Twelve hotel defect audit events numbered implicitly from 0, each tagged with a display name and
 * a key through EnumValueData. Values follow declaration order, not key order, so moving or
 * inserting a member changes the numbers after it.
 */
namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    using EvraTo.DataServices.Shared.DataAttributes;

    public enum HotelDefectAuditLogEventType : int
    {
        /// <summary>
        /// enum member <c>Defect Created</c> attribute <c>GLAS00000001</c>.
        /// </summary>
        [EnumValueData(Name = "Defect Created", KeyValue = "GLAS00000001")]
        DefectCreated,


        [EnumValueData(Name = "Defect Updated", KeyValue = "GLAS00000002")]
        DefectUpdated,

        [EnumValueData(Name = "Defect Status Changed", KeyValue = "GLAS00000003")]
        DefectStatusChanged,

        [EnumValueData(Name = "Due Date Changed", KeyValue = "GLAS00000004")]
        DueDateChanged,

        [EnumValueData(Name = "Assigned to Changed", KeyValue = "GLAS00000005")]
        AssignedToChanged,

        [EnumValueData(Name = "Component Created", KeyValue = "GLAS00000006")]
        ComponentCreated,

        [EnumValueData(Name = "Component Updated", KeyValue = "GLAS00000007")]
        ComponentUpdated,

        [EnumValueData(Name = "Component Deleted", KeyValue = "GLAS00000008")]
        ComponentDeleted,


        [EnumValueData(Name = "Component Retrieved", KeyValue = "GLAS00000009")]
        ComponentRetrieved,

        /// <summary>
        /// Defect Deleted is 9 by position, after the four component events, and its key ends in
        /// 10, one past ComponentRetrieved.
        /// </summary>
        [EnumValueData(Name = "Defect Deleted", KeyValue = "GLAS00000010")]
        DefectDeleted,

        /// <summary>
        /// Keys jump from GLAS00000010 to GLAS00000030 here while the numeric values stay
        /// consecutive: accepted is 10 and rejected is 11.
        /// </summary>
        [EnumValueData(Name = "HSE, Safety Precaution Reviewed and Accepted", KeyValue = "GLAS00000030")]
        HSESafetyPrecautionReviewedandAccepted,

        [EnumValueData(Name = "HSE, Safety Precaution Reviewed and Rejected", KeyValue = "GLAS00000031")]
        HSESafetyPrecautionReviewedandRejected,
    }
}
