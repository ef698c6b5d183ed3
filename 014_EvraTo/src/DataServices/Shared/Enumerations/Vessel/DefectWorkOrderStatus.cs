/*
 * Lists every defect work order status. The first seven members carry short code Names that differ
 * from their member names, together with prefixed codes 29 to 33, 45 and 46. The later members key
 * on their member names. Members take implicit values in order, from DefectWorkOrder at 0 to
 * Reassigned at 29, so inserting a member changes any status stored as an integer.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum DefectWorkOrderStatus
    {
        /// <summary>
        /// DefectWorkOrder is the default value 0. Its Name is a short code, so a match on the Name
        /// text differs from a match on the member name.
        /// </summary>
        [EnumValueData(Name = "DWO", KeyValue = "GLAS00000029")]
        DefectWorkOrder,
        /// <summary>
        /// Completed has the Name "CP", so its Name and member name do not match.
        /// </summary>
        [EnumValueData(Name = "CP", KeyValue = "GLAS00000030")]
        Completed,
        [EnumValueData(Name = "CLS", KeyValue = "GLAS00000031")]
        Close,
        [EnumValueData(Name = "RO", KeyValue = "GLAS00000032")]
        Reopen,
        [EnumValueData(Name = "RS", KeyValue = "GLAS00000033")]
        Reschedule,
        /// <summary>
        /// Rejected and ClaimAccepted carry codes 45 and 46, which continue after Reschedule's 33
        /// with a gap.
        /// </summary>
        [EnumValueData(Name = "RJ", KeyValue = "GLAS00000045")]
        Rejected,
        [EnumValueData(Name = "CA", KeyValue = "GLAS00000046")]
        ClaimAccepted,
        /// <summary>
        /// From Open onward, each KeyValue equals the member name. Reopen above and WOReOpened
        /// below are separate members with different keys.
        /// </summary>
        [EnumValueData(Name = "Open", KeyValue = "Open")]
        Open,
        [EnumValueData(Name = "Approved Co C", KeyValue = "ApprovedCoC")]
        ApprovedCoC,
        [EnumValueData(Name = "Back To Office", KeyValue = "BackToOffice")]
        BackToOffice,
        [EnumValueData(Name = "Deferred", KeyValue = "Deferred")]
        Deferred,
        [EnumValueData(Name = "Draft", KeyValue = "Draft")]
        Draft,
        [EnumValueData(Name = "Work In Progress", KeyValue = "WorkInProgress")]
        WorkInProgress,
        [EnumValueData(Name = "WO Re Opened", KeyValue = "WOReOpened")]
        WOReOpened,
        [EnumValueData(Name = "Suspended Due To Unavailability Of Spare Or Services", KeyValue = "SuspendedDueToUnavailabilityOfSpareOrServices")]
        SuspendedDueToUnavailabilityOfSpareOrServices,
        [EnumValueData(Name = "Raised", KeyValue = "Raised")]
        Raised,
        [EnumValueData(Name = "Overdue", KeyValue = "Overdue")]
        Overdue,
        /// <summary>
        /// InProgress and InProgressEmergency are distinct members with distinct keys, so a prefix
        /// match on the key would pick up both.
        /// </summary>
        [EnumValueData(Name = "In Progress", KeyValue = "InProgress")]
        InProgress,
        [EnumValueData(Name = "Recalled", KeyValue = "Recalled")]
        Recalled,
        [EnumValueData(Name = "In Progress Emergency", KeyValue = "InProgressEmergency")]
        InProgressEmergency,
        [EnumValueData(Name = "Pending Approval", KeyValue = "PendingApproval")]
        PendingApproval,
        /// <summary>
        /// The four defect-count members from here keep the mixed casing shown, such as "OverDue"
        /// and "Sched", in both the member name and the key.
        /// </summary>
        [EnumValueData(Name = "Over Due Open Defect", KeyValue = "OverDueOpenDefect")]
        OverDueOpenDefect,
        [EnumValueData(Name = "Open Defect", KeyValue = "OpenDefect")]
        OpenDefect,
        [EnumValueData(Name = "Over Due Sched Defect", KeyValue = "OverDueSchedDefect")]
        OverDueSchedDefect,
        [EnumValueData(Name = "Complete Pending Close Defect", KeyValue = "CompletePendingCloseDefect")]
        CompletePendingCloseDefect,
        [EnumValueData(Name = "Received", KeyValue = "Received")]
        Received,
        [EnumValueData(Name = "Documented", KeyValue = "Documented")]
        Documented,
        [EnumValueData(Name = "Rescheduled", KeyValue = "Rescheduled")]
        Rescheduled,
        [EnumValueData(Name = "Completion Pending For Verification", KeyValue = "CompletionPendingForVerification")]
        CompletionPendingForVerification,
        /// <summary>
        /// Reassigned is the last member, with value 29. Adding new members after it keeps the
        /// earlier values stable.
        /// </summary>
        [EnumValueData(Name = "Reassigned", KeyValue = "Reassigned")]
        Reassigned
    }
}
