/*
 * A broad list of statuses, each with an explicit, distinct value from 0 to 33 and its own
 * KeyValue and display Name. Members 0 to 8 carry code-style keys. From ReOpened = 9 on, the
 * KeyValue is the member name and the Name is its spaced form. The coded keys reappear in
 * JSAStatusPriority under different numbers (Approved is 5 here and 2 there), so a numeric cast
 * between the two enums would not line up.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum JSAStatus
    {
        [EnumValueData(Name = "Planned", KeyValue = "GLAS00000018")]
        Planned = 0,

        [EnumValueData(Name = "Approval Pending", KeyValue = "GLAS00000019")]
        ApprovalPending = 1,

        [EnumValueData(Name = "Completed", KeyValue = "GLAS00000022")]
        Completed = 2,

        [EnumValueData(Name = "Cancelled", KeyValue = "GLAS00000023")]
        Cancelled = 3,

        [EnumValueData(Name = "Rejected", KeyValue = "GLAS00000024")]
        Rejected = 4,

        /// <summary>
        /// Approved's code GLAS00000025 is also the KeyValue of PerformanceIndexApplicable in
        /// InspectionSubSectionAttribute. A code must therefore be read together with its enum.
        /// </summary>
        [EnumValueData(Name = "Approved", KeyValue = "GLAS00000025")]
        Approved = 5,

        [EnumValueData(Name = "Office Approval Pending", KeyValue = "GLAS00000026")]
        OfficeApprovalPending = 6,

        [EnumValueData(Name = "Reopened", KeyValue = "GLAS00000027")]
        Reopened = 7,

        /// <summary>
        /// Deleted = 8 is the last member with a coded key, and JSAStatusPriority has no member
        /// with its code.
        /// </summary>
        [EnumValueData(Name = "Deleted", KeyValue = "GLAS00000028")]
        Deleted = 8,
        /// <summary>
        /// ReOpened differs from Reopened = 7 only in letter case, which C# treats as two separate
        /// identifiers. The two also have different keys and Names ("Re Opened" versus "Reopened").
        /// </summary>
        [EnumValueData(Name = "Re Opened", KeyValue = "ReOpened")]
        ReOpened = 9,
        [EnumValueData(Name = "In Preparation", KeyValue = "InPreparation")]
        InPreparation = 10,
        [EnumValueData(Name = "Submitted", KeyValue = "Submitted")]
        Submitted = 11,
        [EnumValueData(Name = "Frozen", KeyValue = "Frozen")]
        Frozen = 12,
        [EnumValueData(Name = "Closed", KeyValue = "Closed")]
        Closed = 13,
        [EnumValueData(Name = "Amended", KeyValue = "Amended")]
        Amended = 14,
        [EnumValueData(Name = "Rejected Pending Review", KeyValue = "RejectedPendingReview")]
        RejectedPendingReview = 15,
        [EnumValueData(Name = "Reviewed For Company", KeyValue = "ReviewedForCompany")]
        ReviewedForCompany = 16,
        [EnumValueData(Name = "Reviewed For Vessel", KeyValue = "ReviewedForVessel")]
        ReviewedForVessel = 17,
        [EnumValueData(Name = "Defunct", KeyValue = "Defunct")]
        Defunct = 18,
        [EnumValueData(Name = "Draft", KeyValue = "Draft")]
        Draft = 19,
        [EnumValueData(Name = "Pending", KeyValue = "Pending")]
        Pending = 20,
        [EnumValueData(Name = "Authorised", KeyValue = "Authorised")]
        Authorised = 21,
        [EnumValueData(Name = "Postponed", KeyValue = "Postponed")]
        Postponed = 22,
        [EnumValueData(Name = "Reviewed", KeyValue = "Reviewed")]
        Reviewed = 23,
        [EnumValueData(Name = "To Be Authorised", KeyValue = "ToBeAuthorised")]
        ToBeAuthorised = 24,
        [EnumValueData(Name = "To Be Reviewed", KeyValue = "ToBeReviewed")]
        ToBeReviewed = 25,
        [EnumValueData(Name = "On Hold", KeyValue = "OnHold")]
        OnHold = 26,
        /// <summary>
        /// ON and OFF keep upper-case keys and Names, so a case-sensitive match needs exactly "ON"
        /// or "OFF".
        /// </summary>
        [EnumValueData(Name = "ON", KeyValue = "ON")]
        ON = 27,
        [EnumValueData(Name = "OFF", KeyValue = "OFF")]
        OFF = 28,
        [EnumValueData(Name = "In Progress", KeyValue = "InProgress")]
        InProgress = 29,
        [EnumValueData(Name = "Expired", KeyValue = "Expired")]
        Expired = 30,
        // The vessel home page's review statuses; no file gives their codes, so the key is the name.
        [EnumValueData(Name = "In Review", KeyValue = "InReview")]
        InReview = 31,
        [EnumValueData(Name = "Review Completed", KeyValue = "ReviewCompleted")]
        ReviewCompleted = 32,
        [EnumValueData(Name = "Under Edit", KeyValue = "UnderEdit")]
        UnderEdit = 33

    }
}
