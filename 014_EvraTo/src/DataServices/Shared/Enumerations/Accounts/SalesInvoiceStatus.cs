/*
 * Lists sales invoice statuses, numbered 0 to 7 in declaration order, each keyed by its
 * identifier; AwaitingApproval, at 0, is the default.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Sales Invoice Status.
    /// </summary>
    public enum SalesInvoiceStatus
    {
        [EnumValueData(Name = "Awaiting Approval", KeyValue = "AwaitingApproval")]
        AwaitingApproval,

        [EnumValueData(Name = "Posted", KeyValue = "Posted")]
        Posted,

        [EnumValueData(Name = "Un Posted", KeyValue = "UnPosted")]
        UnPosted,

        [EnumValueData(Name = "Date Created", KeyValue = "DateCreated")]
        DateCreated,

        [EnumValueData(Name = "Cancelled", KeyValue = "Cancelled")]
        Cancelled,

        [EnumValueData(Name = "Credited", KeyValue = "Credited")]
        Credited,

        /// <summary>
        /// ReallyCancelled (6) is a separate value from Cancelled (4), so a check for Cancelled
        /// does not match it.
        /// </summary>
        [EnumValueData(Name = "Really Cancelled", KeyValue = "ReallyCancelled")]
        ReallyCancelled,

        [EnumValueData(Name = "Reject Cancelled Sent", KeyValue = "RejectCancelledSent")]
        RejectCancelledSent
    }
}
