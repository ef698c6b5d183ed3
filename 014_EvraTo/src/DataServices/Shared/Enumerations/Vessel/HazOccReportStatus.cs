/*
 * Lists 13 report statuses, each with a spaced display Name and a KeyValue equal to the member
 * name; values run from 0 for AssignedToL to 12 for Submitted, so AssignedToL is the default.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The Haz Occ Report Status.
    /// </summary>
    public enum HazOccReportStatus
    {
        [EnumValueData(Name = "Assigned To L", KeyValue = "AssignedToL")]
        AssignedToL,

        [EnumValueData(Name = "Closed With Time Out", KeyValue = "ClosedWithTimeOut")]
        ClosedWithTimeOut,

        [EnumValueData(Name = "Closed", KeyValue = "Closed")]
        Closed,

        [EnumValueData(Name = "Issue Raised After Review", KeyValue = "IssueRaisedAfterReview")]
        IssueRaisedAfterReview,

        [EnumValueData(Name = "Opened", KeyValue = "Opened")]
        Opened,

        [EnumValueData(Name = "Review Pending", KeyValue = "ReviewPending")]
        ReviewPending,

        [EnumValueData(Name = "Issued", KeyValue = "Issued")]
        Issued,

        [EnumValueData(Name = "Completed", KeyValue = "Completed")]
        Completed,

        [EnumValueData(Name = "In Review", KeyValue = "InReview")]
        InReview,

        /// <summary>
        /// Submit (9) and Submitted (12) are distinct members with distinct keys.
        /// </summary>
        [EnumValueData(Name = "Submit", KeyValue = "Submit")]
        Submit,

        /// <summary>
        /// Inprocess keeps its lower-case p in both Name and key, so a case-sensitive lookup by
        /// InProcess does not match it.
        /// </summary>
        [EnumValueData(Name = "Inprocess", KeyValue = "Inprocess")]
        Inprocess,

        [EnumValueData(Name = "Draft", KeyValue = "Draft")]
        Draft,

        [EnumValueData(Name = "Submitted", KeyValue = "Submitted")]
        Submitted
    }
}
