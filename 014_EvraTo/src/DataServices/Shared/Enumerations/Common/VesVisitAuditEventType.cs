using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// Enumeration for the VesVisit Audit Event Types.
    /// </summary>
    public enum VesVisitAuditEventType
    {
        /// <summary>
        /// The Inspection added event.
        /// </summary>
        [EnumValueData(Name = "Inspection Added", KeyValue = "GLAS00000002")]
        InspectionAdded = 0,

        /// <summary>
        /// The Inspection updated event.
        /// </summary>
        [EnumValueData(Name = "Inspection Updated", KeyValue = "GLAS00000003")]
        InspectionUpdated,

        /// <summary>
        /// The finding added event.
        /// </summary>
        [EnumValueData(Name = "Finding Added", KeyValue = "GLAS00000004")]
        FindingAdded,

        /// <summary>
        /// The finding updated event.
        /// </summary>
        [EnumValueData(Name = "Finding Updated", KeyValue = "GLAS00000005")]
        FindingUpdated,

        /// <summary>
        /// The action updated event.
        /// </summary>
        [EnumValueData(Name = "Action Updated", KeyValue = "GLAS00000006")]
        ActionUpdated,

        /// <summary>
        /// The action added event.
        /// </summary>
        [EnumValueData(Name = "Action Added", KeyValue = "GLAS00000007")]
        ActionAdded,

        /// <summary>
        /// The Screening added event.
        /// </summary>
        [EnumValueData(Name = "Screening Added", KeyValue = "GLAS00000008")]
        ScreeningAdded,

        /// <summary>
        /// The Screening Updated event.
        /// </summary>
        [EnumValueData(Name = "Screening Updated", KeyValue = "GLAS00000009")]
        ScreeningUpdated,

        /// <summary>
        /// The Inspectionreport status updated event.
        /// </summary>
        [EnumValueData(Name = "Inspection Report Status Updated", KeyValue = "GLAS00000011")]
        InspectionReportStatusUpdated,

        /// <summary>
        /// The Details Copied event.
        /// </summary>
        [EnumValueData(Name = "Details Copied", KeyValue = "GLAS00000012")]
        DetailsCopied,

        /// <summary>
        /// The Linked Orders event.
        /// </summary>
        [EnumValueData(Name = "Linked Orders", KeyValue = "GLAS00000013")]
        LinkedOrders,

        /// <summary>
        /// The Unlinked Orders event.
        /// </summary>
        [EnumValueData(Name = "Unlinked Orders", KeyValue = "GLAS00000014")]
        UnlinkedOrders,

        /// <summary>
        /// The Linked Defects event.
        /// </summary>
        [EnumValueData(Name = "Linked Defects", KeyValue = "GLAS00000015")]
        LinkedDefects,

        /// <summary>
        /// The Unlinked Defects event.
        /// </summary>
        [EnumValueData(Name = "Unlinked Defects", KeyValue = "GLAS00000016")]
        UnlinkedDefects,

        /// <summary>
        /// The finding status updated event.
        /// </summary>
        [EnumValueData(Name = "Finding Status Updated", KeyValue = "GLAS00000021")]
        FindingStatusUpdated,

        /// <summary>
        /// The finding reopen reason updated event.
        /// </summary>
        [EnumValueData(Name = "Finding Reopen Reason Updated", KeyValue = "GLAS00000022")]
        FindingReopenReasonUpdated,

        /// <summary>
        /// The finding closure comments Updated event.
        /// </summary>
        [EnumValueData(Name = "Finding Closure Comments Updated", KeyValue = "GLAS00000023")]
        FindingClosureCommentsUpdated,

        /// <summary>
        /// The Action Status updated event.
        /// </summary>
        [EnumValueData(Name = "Action Status Updated", KeyValue = "GLAS00000024")]
        ActionStatusUpdated,

        /// <summary>
        /// The Action reopened reason updated event.
        /// </summary>
        [EnumValueData(Name = "Action Reopened Reason Updated", KeyValue = "GLAS00000025")]
        ActionReopenedReasonUpdated
    }
}
