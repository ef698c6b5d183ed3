/*
 * Fourteen comparator states, valued 0 to 13 in declaration order, each with an EnumValueData
 * display Name and a KeyValue equal to the member name.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Invoice Comparator Status.
    /// </summary>
    public enum InvoiceComparatorStatus
    {
        /// <summary>
        /// Disputed is 0, so an unset field of this type reads as Disputed rather than NotSet,
        /// which is 10.
        /// </summary>
        [EnumValueData(Name = "Disputed", KeyValue = "Disputed")]
        Disputed,

        [EnumValueData(Name = "Pending", KeyValue = "Pending")]
        Pending,

        [EnumValueData(Name = "Pending Authorisation", KeyValue = "PendingAuthorisation")]
        PendingAuthorisation,

        [EnumValueData(Name = "Awaiting Approval", KeyValue = "AwaitingApproval")]
        AwaitingApproval,

        [EnumValueData(Name = "Rejected", KeyValue = "Rejected")]
        Rejected,

        [EnumValueData(Name = "Credit Note Disputed", KeyValue = "CreditNoteDisputed")]
        CreditNoteDisputed,

        [EnumValueData(Name = "Dispute Leve1 Rejected", KeyValue = "DisputeLeve1Rejected")]
        DisputeLeve1Rejected,

        [EnumValueData(Name = "Exported", KeyValue = "Exported")]
        Exported,

        /// <summary>
        /// Posted is 8 here but 16 in InvoiceStatus, where 8 is PendingMatching. Converting between
        /// the two types by integer changes the status, so they line up only by name or KeyValue.
        /// </summary>
        [EnumValueData(Name = "Posted", KeyValue = "Posted")]
        Posted,

        [EnumValueData(Name = "Reconciled", KeyValue = "Reconciled")]
        Reconciled,

        [EnumValueData(Name = "Not Set", KeyValue = "NotSet")]
        NotSet,

        [EnumValueData(Name = "Partially Disputed", KeyValue = "PartiallyDisputed")]
        PartiallyDisputed,

        [EnumValueData(Name = "Totally Disputed", KeyValue = "TotallyDisputed")]
        TotallyDisputed,

        [EnumValueData(Name = "Negotiating", KeyValue = "Negotiating")]
        Negotiating
    }
}
