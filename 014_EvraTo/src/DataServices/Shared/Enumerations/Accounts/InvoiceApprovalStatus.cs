/*
 * Eleven approval states, valued 0 to 10 so an unset field reads Awaiting_Approval, each with an
 * EnumValueData display Name and a KeyValue equal to the member name.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Invoice Approval Status.
    /// </summary>
    public enum InvoiceApprovalStatus
    {
        [EnumValueData(Name = "Awaiting Approval", KeyValue = "Awaiting_Approval")]
        Awaiting_Approval,

        [EnumValueData(Name = "Pending", KeyValue = "Pending")]
        Pending,

        [EnumValueData(Name = "Disputed", KeyValue = "Disputed")]
        Disputed,

        /// <summary>
        /// AwaitingApproval (3) shows the same Name as Awaiting_Approval (0); only the KeyValue and
        /// the integer distinguish them.
        /// </summary>
        [EnumValueData(Name = "Awaiting Approval", KeyValue = "AwaitingApproval")]
        AwaitingApproval,

        [EnumValueData(Name = "Grouping", KeyValue = "Grouping")]
        Grouping,

        [EnumValueData(Name = "Grouping Invoice Complete", KeyValue = "GroupingInvoiceComplete")]
        GroupingInvoiceComplete,

        [EnumValueData(Name = "Draft", KeyValue = "Draft")]
        Draft,

        [EnumValueData(Name = "Awaiting", KeyValue = "Awaiting")]
        Awaiting,

        /// <summary>
        /// Group (8) and Grouping (4) are separate states with their own keys.
        /// </summary>
        [EnumValueData(Name = "Group", KeyValue = "Group")]
        Group,

        [EnumValueData(Name = "Group Disputed", KeyValue = "GroupDisputed")]
        GroupDisputed,

        [EnumValueData(Name = "Not Approved", KeyValue = "NotApproved")]
        NotApproved
    }
}
