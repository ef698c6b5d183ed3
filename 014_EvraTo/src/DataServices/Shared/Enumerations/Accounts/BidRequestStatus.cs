/*
 * Lists twenty-five bid request statuses, each with an EnumValueData Name and KeyValue, valued 0
 * to 24 in declaration order. The first five use one-letter keys while the rest reuse the
 * identifier. Any code turning a stored key back into a member must therefore expect both shapes.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Bid Request Status.
    /// </summary>
    public enum BidRequestStatus
    {
        /// <summary>
        /// Approved is 0 and the default. Its key is 'A', so a KeyValue lookup with the string
        /// 'Approved' does not find it.
        /// </summary>
        [EnumValueData(Name = "Approved", KeyValue = "A")]
        Approved,

        [EnumValueData(Name = "Draft", KeyValue = "D")]
        Draft,

        /// <summary>
        /// Closed has the key 'C' while Cancelled has the key 'Cancelled', so the single letter
        /// belongs to Closed alone.
        /// </summary>
        [EnumValueData(Name = "Closed", KeyValue = "C")]
        Closed,

        [EnumValueData(Name = "Rejected", KeyValue = "R")]
        Rejected,

        [EnumValueData(Name = "Open", KeyValue = "O")]
        Open,

        /// <summary>
        /// From New (5) onward, each KeyValue equals the identifier.
        /// </summary>
        [EnumValueData(Name = "New", KeyValue = "New")]
        New,

        [EnumValueData(Name = "Cancelled", KeyValue = "Cancelled")]
        Cancelled,

        [EnumValueData(Name = "Budget Completed", KeyValue = "BudgetCompleted")]
        BudgetCompleted,

        [EnumValueData(Name = "Bid Request Successful", KeyValue = "BidRequestSuccessful")]
        BidRequestSuccessful,

        /// <summary>
        /// Submitted (9) and BidRequestSubmitted (12) are separate values, as are Approved (0) and
        /// RequestApproved (16).
        /// </summary>
        [EnumValueData(Name = "Submitted", KeyValue = "Submitted")]
        Submitted,

        [EnumValueData(Name = "Accepted", KeyValue = "Accepted")]
        Accepted,

        [EnumValueData(Name = "Bid Created", KeyValue = "BidCreated")]
        BidCreated,

        [EnumValueData(Name = "Bid Request Submitted", KeyValue = "BidRequestSubmitted")]
        BidRequestSubmitted,

        [EnumValueData(Name = "Executed", KeyValue = "Executed")]
        Executed,

        [EnumValueData(Name = "Processed", KeyValue = "Processed")]
        Processed,

        [EnumValueData(Name = "Req Accepted", KeyValue = "ReqAccepted")]
        ReqAccepted,

        [EnumValueData(Name = "Request Approved", KeyValue = "RequestApproved")]
        RequestApproved,

        [EnumValueData(Name = "Sent For Approval", KeyValue = "SentForApproval")]
        SentForApproval,

        [EnumValueData(Name = "Calculating", KeyValue = "Calculating")]
        Calculating,

        [EnumValueData(Name = "Uploading", KeyValue = "Uploading")]
        Uploading,

        [EnumValueData(Name = "Assigned To Operation", KeyValue = "AssignedToOperation")]
        AssignedToOperation,

        [EnumValueData(Name = "Bid Quoted", KeyValue = "BidQuoted")]
        BidQuoted,

        [EnumValueData(Name = "Biddings Selected", KeyValue = "BiddingsSelected")]
        BiddingsSelected,

        [EnumValueData(Name = "Askedfor Revision", KeyValue = "AskedforRevision")]
        AskedforRevision,

        /// <summary>
        /// Last member, 24. Appending after it keeps earlier values fixed.
        /// </summary>
        [EnumValueData(Name = "On Hold", KeyValue = "OnHold")]
        OnHold
    }
}
