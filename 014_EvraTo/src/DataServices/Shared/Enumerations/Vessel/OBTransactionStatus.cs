/*
 * Defines transaction statuses as an enum of 26 members, numbered 0 to 25 in declaration order,
 * each tagged with an EnumValueData Name and KeyValue. The first seven members use GLAS lookup
 * codes. From Pending on, each KeyValue is the member name itself, so for those members the key
 * and the string returned by ToString are identical.
 */
using System.Linq;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// These enums holds all the possible values for OB Transaction Status.
    /// Key,Value pair of key as lookup code and value as the description of each OB Transaction Status
    /// These are Lookup Types
    /// </summary>   
    public enum OBTransactionStatus
    {
        /// <summary>
        /// No member has an explicit number, so AwaitingApproval is 0. That makes it the default
        /// value of any unassigned OBTransactionStatus field or variable, rather than None, which
        /// sits at 19.
        /// </summary>
        [EnumValueData(Name = "Awaiting Approval", KeyValue = "GLAS00000039")]
        AwaitingApproval,
        /// <summary>
        /// The Name is 'Reject' for Rejected and 'Approve' for Approved, so text read from the
        /// attribute differs from the member name that ToString returns.
        /// </summary>
        [EnumValueData(Name = "Reject", KeyValue = "GLAS00000040")]
        Rejected,
        [EnumValueData(Name = "Approve", KeyValue = "GLAS00000041")]
        Approved,
        [EnumValueData(Name = "Submitted to Office", KeyValue = "GLAS00000066")]
        SubmittedtoOffice,
        [EnumValueData(Name = "Closed", KeyValue = "GLAS00000067")]
        Closed,
        [EnumValueData(Name = "Paid Onboard", KeyValue = "GLAS00000086")]
        PaidOnboard,
        [EnumValueData(Name = "Paid At Office", KeyValue = "GLAS00000087")]
        PaidAtOffice,
        [EnumValueData(Name = "Pending", KeyValue = "Pending")]
        Pending,
        [EnumValueData(Name = "Submit To Vessel", KeyValue = "SubmitToVessel")]
        SubmitToVessel,
        [EnumValueData(Name = "Submitted", KeyValue = "Submitted")]
        Submitted,
        [EnumValueData(Name = "Submitted For Approval", KeyValue = "SubmittedForApproval")]
        SubmittedForApproval,
        [EnumValueData(Name = "Confirmed", KeyValue = "Confirmed")]
        Confirmed,
        [EnumValueData(Name = "Closed Without Attachment", KeyValue = "ClosedWithoutAttachment")]
        ClosedWithoutAttachment,
        [EnumValueData(Name = "Closed With Attachment", KeyValue = "ClosedWithAttachment")]
        ClosedWithAttachment,
        [EnumValueData(Name = "Onboard", KeyValue = "Onboard")]
        Onboard,
        [EnumValueData(Name = "Ready For Approval", KeyValue = "ReadyForApproval")]
        ReadyForApproval,
        [EnumValueData(Name = "Transferred", KeyValue = "Transferred")]
        Transferred,
        [EnumValueData(Name = "Deleted", KeyValue = "Deleted")]
        Deleted,
        [EnumValueData(Name = "Added", KeyValue = "Added")]
        Added,
        /// <summary>
        /// None (19) and Invalid (20) are ordinary members with no special value. Errors is the
        /// last member, at 25.
        /// </summary>
        [EnumValueData(Name = "None", KeyValue = "None")]
        None,
        [EnumValueData(Name = "Invalid", KeyValue = "Invalid")]
        Invalid,
        [EnumValueData(Name = "Approval Pending", KeyValue = "ApprovalPending")]
        ApprovalPending,
        [EnumValueData(Name = "Paid In Cash", KeyValue = "PaidInCash")]
        PaidInCash,
        [EnumValueData(Name = "Saved", KeyValue = "Saved")]
        Saved,
        [EnumValueData(Name = "Open", KeyValue = "Open")]
        Open,
        [EnumValueData(Name = "Errors", KeyValue = "Errors")]
        Errors
    }

}
