/*
 * Twelve states of a mobilisation checklist item, each with a spaced display Name and a KeyValue
 * equal to its identifier. Values are implicit, from Completed = 0 to Signed = 11, so their order
 * in this list sets their numbers.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The state of one mobilisation checklist item; the key is its code.
    /// </summary>
    public enum MobilisationChecklistStatus
    {
        [EnumValueData(Name = "Completed", KeyValue = "Completed")]
        Completed,

        [EnumValueData(Name = "Approval Pending", KeyValue = "ApprovalPending")]
        ApprovalPending,

        [EnumValueData(Name = "Sign Off Pending", KeyValue = "SignOffPending")]
        SignOffPending,

        [EnumValueData(Name = "Open", KeyValue = "Open")]
        Open,

        [EnumValueData(Name = "Rejected", KeyValue = "Rejected")]
        Rejected,

        [EnumValueData(Name = "Closed", KeyValue = "Closed")]
        Closed,

        [EnumValueData(Name = "Submitted", KeyValue = "Submitted")]
        Submitted,

        [EnumValueData(Name = "Authorised And Approved", KeyValue = "AuthorisedAndApproved")]
        AuthorisedAndApproved,

        /// <summary>
        /// Approved (8) is a member of its own, apart from AuthorisedAndApproved (7).
        /// </summary>
        [EnumValueData(Name = "Approved", KeyValue = "Approved")]
        Approved,

        [EnumValueData(Name = "In Progress", KeyValue = "InProgress")]
        InProgress,

        /// <summary>
        /// Complete (10) and Completed (0) are different members with different keys and numbers.
        /// </summary>
        [EnumValueData(Name = "Complete", KeyValue = "Complete")]
        Complete,

        [EnumValueData(Name = "Signed", KeyValue = "Signed")]
        Signed
    }
}
