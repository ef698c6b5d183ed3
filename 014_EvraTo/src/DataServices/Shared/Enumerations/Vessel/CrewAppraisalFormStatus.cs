/*
 * Lists every status an appraisal form can take, with each member pairing a display Name and a
 * KeyValue. The first eight members and four later ones use prefixed numeric codes as keys, and
 * the rest use their own member name, so the shape of a key does not tell which scheme applies.
 * Members take implicit underlying values in listed order, so inserting or moving one renumbers
 * every member after it. Any status saved as an integer would then read back as a different
 * member.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// Draft has underlying value 0, so default(CrewAppraisalFormStatus) and an unset field read as
    /// Draft, not None.
    /// </summary>
    public enum CrewAppraisalFormStatus
    {
        [EnumValueData(Name = "Draft", KeyValue = "GLAS00000001")]
        Draft,

        [EnumValueData(Name = "Awaiting Master Review", KeyValue = "GLAS00000004")]
        AwaitingMasterReview,

        [EnumValueData(Name = "Awaiting Seafarer Confirmation", KeyValue = "GLAS00000031")]
        AwaitingSeafarerConfirmation,

        [EnumValueData(Name = "Awaiting Office Reivew", KeyValue = "GLAS00000032")]
        AwaitingOfficeReivew,

        /// <summary>
        /// Completed's code is lower than the codes on the members just above it, so these codes do
        /// not rise with member order.
        /// </summary>
        [EnumValueData(Name = "Completed", KeyValue = "GLAS00000005")]
        Completed,

        [EnumValueData(Name = "Rejected", KeyValue = "GLAS00000033")]
        Rejected,

        [EnumValueData(Name = "Reopen", KeyValue = "GLAS00000034")]
        Reopen,

        /// <summary>
        /// ReviewInProgress carries code 27 while sitting after code 32, which again shows that the
        /// codes cannot be worked out from position.
        /// </summary>
        [EnumValueData(Name = "Review In Progress", KeyValue = "GLAS00000027")]
        ReviewInProgress,

        /// <summary>
        /// From Pending onward most keys equal the member name. The exceptions are the next four
        /// members, which carry codes 41 to 44 in listed order.
        /// </summary>
        [EnumValueData(Name = "Pending", KeyValue = "Pending")]
        Pending,

        [EnumValueData(Name ="Awaiting Approval", KeyValue="GLAS00000041")]
        AwaitingApproval,

        [EnumValueData(Name = "Approval In Progress", KeyValue = "GLAS00000042")]
        ApprovalInProgress,

        [EnumValueData(Name = "Awaiting Sign Off", KeyValue = "GLAS00000043")]
        AwaitingSignOff,

        [EnumValueData(Name = "Sign Off In Progress", KeyValue = "GLAS00000044")]
        SignOffInProgress,
        /// <summary>
        /// The members from here on use their member name as KeyValue, except that a few Names add
        /// spaces or differ in case.
        /// </summary>
        [EnumValueData(Name = "Pending Manager Review", KeyValue = "PendingManagerReview")]
        PendingManagerReview,
        [EnumValueData(Name = "Submitted", KeyValue = "Submitted")]
        Submitted,
        [EnumValueData(Name = "Acknowledged", KeyValue = "Acknowledged")]
        Acknowledged,
        [EnumValueData(Name = "Air Mailing", KeyValue = "AirMailing")]
        AirMailing,
        /// <summary>
        /// Submit and Submitted are separate members with separate keys, and so are Approve and
        /// Approved, Complete and Completed, Reopen and Reopened, and Cancel. A lookup by string
        /// must use the exact text.
        /// </summary>
        [EnumValueData(Name = "Submit", KeyValue = "Submit")]
        Submit,
        [EnumValueData(Name = "Approved", KeyValue = "Approved")]
        Approved,
        [EnumValueData(Name = "Save As Draft", KeyValue = "SaveAsDraft")]
        SaveAsDraft,
        /// <summary>
        /// Both the Name and the KeyValue are upper case here, so a case-sensitive match on the
        /// mixed-case word finds nothing.
        /// </summary>
        [EnumValueData(Name = "FINALISED", KeyValue = "FINALISED")]
        FINALISED,
        [EnumValueData(Name = "Closed", KeyValue = "Closed")]
        Closed,
        /// <summary>
        /// None has underlying value 22, not 0, so it is not what a newly created or unset field
        /// holds.
        /// </summary>
        [EnumValueData(Name = "None", KeyValue = "None")]
        None,
        [EnumValueData(Name = "Awaiting Exception", KeyValue = "AwaitingException")]
        AwaitingException,
        [EnumValueData(Name = "Marked As Completed", KeyValue = "MarkedAsCompleted")]
        MarkedAsCompleted,
        [EnumValueData(Name = "Awaiting Crew Sign", KeyValue = "AwaitingCrewSign")]
        AwaitingCrewSign,
        [EnumValueData(Name = "Pending For Appraisee", KeyValue = "PendingForAppraisee")]
        PendingForAppraisee,
        [EnumValueData(Name = "Cancel", KeyValue = "Cancel")]
        Cancel,
        [EnumValueData(Name = "Requested", KeyValue = "Requested")]
        Requested,
        [EnumValueData(Name = "Delete", KeyValue = "Delete")]
        Delete,
        [EnumValueData(Name = "In Progress", KeyValue = "InProgress")]
        InProgress,
        [EnumValueData(Name = "Offline Proposed", KeyValue = "OfflineProposed")]
        OfflineProposed,
        [EnumValueData(Name = "Reopened", KeyValue = "Reopened")]
        Reopened,
        /// <summary>
        /// Signedoff keeps this casing in both strings, which differs from SignOffInProgress,
        /// SignoffInDraft and PendingSignOff.
        /// </summary>
        [EnumValueData(Name = "Signedoff", KeyValue = "Signedoff")]
        Signedoff,
        [EnumValueData(Name = "Signoff In Draft", KeyValue = "SignoffInDraft")]
        SignoffInDraft,
        [EnumValueData(Name = "Appraised In Draft", KeyValue = "AppraisedInDraft")]
        AppraisedInDraft,
        [EnumValueData(Name = "Approved In Draft", KeyValue = "ApprovedInDraft")]
        ApprovedInDraft,
        [EnumValueData(Name = "Approve", KeyValue = "Approve")]
        Approve,
        [EnumValueData(Name = "Saved", KeyValue = "Saved")]
        Saved,
        [EnumValueData(Name = "Appraise", KeyValue = "Appraise")]
        Appraise,
        [EnumValueData(Name = "Submitted For Initiation", KeyValue = "SubmittedForInitiation")]
        SubmittedForInitiation,
        [EnumValueData(Name = "Signed By Appraiser", KeyValue = "SignedByAppraiser")]
        SignedByAppraiser,
        [EnumValueData(Name = "Pending Crew Confirmation", KeyValue = "PendingCrewConfirmation")]
        PendingCrewConfirmation,
        [EnumValueData(Name = "Crew Signed Accepted", KeyValue = "CrewSignedAccepted")]
        CrewSignedAccepted,
        [EnumValueData(Name = "Crew Signed Not Accepted", KeyValue = "CrewSignedNotAccepted")]
        CrewSignedNotAccepted,
        [EnumValueData(Name = "Crew Confirmed", KeyValue = "CrewConfirmed")]
        CrewConfirmed,
        [EnumValueData(Name = "Returned With Comments", KeyValue = "ReturnedWithComments")]
        ReturnedWithComments,
        /// <summary>
        /// Open has underlying value 47 here. The same word is a member of ChecklistStatus and
        /// DefectWorkOrderStatus with different underlying values, so values cannot be cast between
        /// these enums.
        /// </summary>
        [EnumValueData(Name = "Open", KeyValue = "Open")]
        Open,
        [EnumValueData(Name = "Pending Sign Off", KeyValue = "PendingSignOff")]
        PendingSignOff,
        [EnumValueData(Name = "Crew Sign Later", KeyValue = "CrewSignLater")]
        CrewSignLater,
        [EnumValueData(Name = "Crew Rejected", KeyValue = "CrewRejected")]
        CrewRejected,
        [EnumValueData(Name = "Withdrawn", KeyValue = "Withdrawn")]
        Withdrawn,
        [EnumValueData(Name = "Data Migration", KeyValue = "DataMigration")]
        DataMigration,
        [EnumValueData(Name = "Pending Approval", KeyValue = "PendingApproval")]
        PendingApproval,
        [EnumValueData(Name = "Sign Off Rejected", KeyValue = "SignOffRejected")]
        SignOffRejected,
        [EnumValueData(Name = "Queued", KeyValue = "Queued")]
        Queued,
        [EnumValueData(Name = "Complete", KeyValue = "Complete")]
        Complete,
        [EnumValueData(Name = "Pending Final Approval", KeyValue = "PendingFinalApproval")]
        PendingFinalApproval,
        [EnumValueData(Name = "Overdue", KeyValue = "Overdue")]
        Overdue,
        /// <summary>
        /// NotAvailable is the last member, with value 59. Adding new members after it leaves every
        /// earlier underlying value unchanged.
        /// </summary>
        [EnumValueData(Name = "Not Available", KeyValue = "NotAvailable")]
        NotAvailable

    }
}
