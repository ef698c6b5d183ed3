/*
 * Lists 75 statuses, numbered 0 to 74 by declaration order, each carrying an EnumValueData Name
 * and a KeyValue string. The first four keys are single letters, while every later key repeats the
 * member name, so code that reads or writes the key must expect both forms. Several members are
 * close in wording but are separate values with their own numbers and keys, such as Finalized and
 * Finalised, or PendingApproval and PendingForApproval.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Budget Option Status.
    /// </summary>
    public enum BudgetOptionStatus
    {
        /// <summary>
        /// Approved is 0 and so is the value of an unset field. Its key is "A", so an exact
        /// comparison against the string "Approved" would not match it on KeyValue.
        /// </summary>
        [EnumValueData(Name = "Approved", KeyValue = "A")]
        Approved,

        [EnumValueData(Name = "Draft", KeyValue = "D")]
        Draft,

        [EnumValueData(Name = "Closed", KeyValue = "C")]
        Closed,

        /// <summary>
        /// Rejected closes the run of single-letter keys: A, D, C and R map to 0, 1, 2 and 3 in
        /// that order.
        /// </summary>
        [EnumValueData(Name = "Rejected", KeyValue = "R")]
        Rejected,

        /// <summary>
        /// From here on KeyValue equals the member name; for example, Recommended is 4 with the key
        /// "Recommended".
        /// </summary>
        [EnumValueData(Name = "Recommended", KeyValue = "Recommended")]
        Recommended,

        [EnumValueData(Name = "Reviewed", KeyValue = "Reviewed")]
        Reviewed,

        /// <summary>
        /// Finalized is 6 and is a different member from Finalised (44) and FinalisedNoBid (45), so
        /// a switch or comparison on one does not catch the others.
        /// </summary>
        [EnumValueData(Name = "Finalized", KeyValue = "Finalized")]
        Finalized,

        [EnumValueData(Name = "Close Of Books", KeyValue = "CloseOfBooks")]
        CloseOfBooks,

        [EnumValueData(Name = "Cancellation Approved", KeyValue = "CancellationApproved")]
        CancellationApproved,

        [EnumValueData(Name = "Authorized", KeyValue = "Authorized")]
        Authorized,

        [EnumValueData(Name = "Unlock", KeyValue = "Unlock")]
        Unlock,

        /// <summary>
        /// PendingApproval (11) and PendingForApproval (23) are distinct values with distinct keys
        /// and Names.
        /// </summary>
        [EnumValueData(Name = "Pending Approval", KeyValue = "PendingApproval")]
        PendingApproval,

        [EnumValueData(Name = "Signoff", KeyValue = "Signoff")]
        Signoff,

        [EnumValueData(Name = "Active", KeyValue = "Active")]
        Active,

        /// <summary>
        /// Completed (14), BudgetComplete (31) and Complete (32) are three separate members.
        /// </summary>
        [EnumValueData(Name = "Completed", KeyValue = "Completed")]
        Completed,

        [EnumValueData(Name = "Procurement", KeyValue = "Procurement")]
        Procurement,

        [EnumValueData(Name = "First Revision", KeyValue = "FirstRevision")]
        FirstRevision,

        /// <summary>
        /// Archieved is 17, with the key "Archieved" exactly as spelled here. ArchivedToFTP (21) is
        /// a separate member.
        /// </summary>
        [EnumValueData(Name = "Archieved", KeyValue = "Archieved")]
        Archieved,

        [EnumValueData(Name = "Submitted", KeyValue = "Submitted")]
        Submitted,

        [EnumValueData(Name = "Accepted", KeyValue = "Accepted")]
        Accepted,

        [EnumValueData(Name = "Cancelled", KeyValue = "Cancelled")]
        Cancelled,

        [EnumValueData(Name = "Archived To FTP", KeyValue = "ArchivedToFTP")]
        ArchivedToFTP,

        [EnumValueData(Name = "Deleted To FTP", KeyValue = "DeletedToFTP")]
        DeletedToFTP,

        [EnumValueData(Name = "Pending For Approval", KeyValue = "PendingForApproval")]
        PendingForApproval,

        [EnumValueData(Name = "Other", KeyValue = "Other")]
        Other,

        [EnumValueData(Name = "Scenario Base", KeyValue = "ScenarioBase")]
        ScenarioBase,

        [EnumValueData(Name = "Scenario Created", KeyValue = "ScenarioCreated")]
        ScenarioCreated,

        [EnumValueData(Name = "Approved By Office", KeyValue = "ApprovedByOffice")]
        ApprovedByOffice,

        [EnumValueData(Name = "Approved By Relief Vessel", KeyValue = "ApprovedByReliefVessel")]
        ApprovedByReliefVessel,

        [EnumValueData(Name = "Bid Assessment", KeyValue = "BidAssessment")]
        BidAssessment,

        [EnumValueData(Name = "Budget Closing Process", KeyValue = "BudgetClosingProcess")]
        BudgetClosingProcess,

        [EnumValueData(Name = "Budget Complete", KeyValue = "BudgetComplete")]
        BudgetComplete,

        [EnumValueData(Name = "Complete", KeyValue = "Complete")]
        Complete,

        [EnumValueData(Name = "Bid Terminated", KeyValue = "BidTerminated")]
        BidTerminated,

        [EnumValueData(Name = "Bid Won", KeyValue = "BidWon")]
        BidWon,

        [EnumValueData(Name = "AR Matched", KeyValue = "ARMatched")]
        ARMatched,

        [EnumValueData(Name = "Lost", KeyValue = "Lost")]
        Lost,

        [EnumValueData(Name = "Final Line Import Completed", KeyValue = "FinalLineImportCompleted")]
        FinalLineImportCompleted,

        [EnumValueData(Name = "Importing Budget", KeyValue = "ImportingBudget")]
        ImportingBudget,

        [EnumValueData(Name = "Budget Generating", KeyValue = "BudgetGenerating")]
        BudgetGenerating,

        /// <summary>
        /// Won (40) and BidWon (34) are separate members, as are Submitted (18) and BidSubmitted
        /// (42).
        /// </summary>
        [EnumValueData(Name = "Won", KeyValue = "Won")]
        Won,

        [EnumValueData(Name = "Continue With Inhouse", KeyValue = "ContinueWithInhouse")]
        ContinueWithInhouse,

        [EnumValueData(Name = "Bid Submitted", KeyValue = "BidSubmitted")]
        BidSubmitted,

        [EnumValueData(Name = "Cleared Final Budget", KeyValue = "ClearedFinalBudget")]
        ClearedFinalBudget,

        [EnumValueData(Name = "Finalised", KeyValue = "Finalised")]
        Finalised,

        [EnumValueData(Name = "Finalised No Bid", KeyValue = "FinalisedNoBid")]
        FinalisedNoBid,

        [EnumValueData(Name = "Give Up", KeyValue = "GiveUp")]
        GiveUp,

        [EnumValueData(Name = "Previous Budget", KeyValue = "PreviousBudget")]
        PreviousBudget,

        [EnumValueData(Name = "Obsolete", KeyValue = "Obsolete")]
        Obsolete,

        [EnumValueData(Name = "Operational", KeyValue = "Operational")]
        Operational,

        [EnumValueData(Name = "Generated", KeyValue = "Generated")]
        Generated,

        /// <summary>
        /// SubmittedToGM (51), GMBudgetSubmitted (52), GMBudgetApproved (53) and GMBudgetRejected
        /// (63) are each their own value. Their numbers are not consecutive, so no range check
        /// covers them together.
        /// </summary>
        [EnumValueData(Name = "Submitted To GM", KeyValue = "SubmittedToGM")]
        SubmittedToGM,

        [EnumValueData(Name = "GM Budget Submitted", KeyValue = "GMBudgetSubmitted")]
        GMBudgetSubmitted,

        [EnumValueData(Name = "GM Budget Approved", KeyValue = "GMBudgetApproved")]
        GMBudgetApproved,

        [EnumValueData(Name = "BD Budget Approved", KeyValue = "BDBudgetApproved")]
        BDBudgetApproved,

        [EnumValueData(Name = "New", KeyValue = "New")]
        New,

        [EnumValueData(Name = "Reopened", KeyValue = "Reopened")]
        Reopened,

        [EnumValueData(Name = "Open", KeyValue = "Open")]
        Open,

        [EnumValueData(Name = "In Review", KeyValue = "InReview")]
        InReview,

        [EnumValueData(Name = "Revised", KeyValue = "Revised")]
        Revised,

        [EnumValueData(Name = "Procurement Fully Completed", KeyValue = "ProcurementFullyCompleted")]
        ProcurementFullyCompleted,

        [EnumValueData(Name = "Budget Correction Completed", KeyValue = "BudgetCorrectionCompleted")]
        BudgetCorrectionCompleted,

        [EnumValueData(Name = "Budget Correction", KeyValue = "BudgetCorrection")]
        BudgetCorrection,

        [EnumValueData(Name = "GM Budget Rejected", KeyValue = "GMBudgetRejected")]
        GMBudgetRejected,

        [EnumValueData(Name = "Admin Fees Approved By BD", KeyValue = "AdminFeesApprovedByBD")]
        AdminFeesApprovedByBD,

        [EnumValueData(Name = "Account Reset For GM And BD Review", KeyValue = "AccountResetForGMAndBDReview")]
        AccountResetForGMAndBDReview,

        /// <summary>
        /// ApprovedByBD (66) differs from BDBudgetApproved (54) and from ApprovedByOffice (27).
        /// </summary>
        [EnumValueData(Name = "Approved By BD", KeyValue = "ApprovedByBD")]
        ApprovedByBD,

        /// <summary>
        /// READY_FOR_APPROVAL and PENDING_FOR_CHECK_IN keep underscores in KeyValue but spaces in
        /// Name. The two strings therefore differ and cannot stand in for each other when looking a
        /// member up.
        /// </summary>
        [EnumValueData(Name = "READY FOR APPROVAL", KeyValue = "READY_FOR_APPROVAL")]
        READY_FOR_APPROVAL,

        [EnumValueData(Name = "PENDING FOR CHECK IN", KeyValue = "PENDING_FOR_CHECK_IN")]
        PENDING_FOR_CHECK_IN,

        [EnumValueData(Name = "Bid Request Sent", KeyValue = "BidRequestSent")]
        BidRequestSent,

        [EnumValueData(Name = "Incomplete", KeyValue = "Incomplete")]
        Incomplete,

        [EnumValueData(Name = "In Progress", KeyValue = "InProgress")]
        InProgress,

        [EnumValueData(Name = "Enquiry", KeyValue = "Enquiry")]
        Enquiry,

        /// <summary>
        /// NotGraded (73) and Ungraded (74) are separate members. NotGraded's Name has no space, so
        /// its Name and KeyValue are the same string.
        /// </summary>
        [EnumValueData(Name = "NotGraded", KeyValue = "NotGraded")]
        NotGraded,

        /// <summary>
        /// Ungraded is 74, the last member. A number above 74 cast to this enum gives an unnamed
        /// value without error, and appending new members after this one leaves every existing
        /// number unchanged.
        /// </summary>
        [EnumValueData(Name = "Ungraded", KeyValue = "Ungraded")]
        Ungraded
    }
}
