/*
 * Lists attributes of a temporary invoice header, numbered 0 to 9 in declaration order, each with
 * a KeyValue equal to its identifier and a word-spaced Name. PreCodeGroup, at 0, is the value of
 * an unassigned attribute.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Temporary Invoice Header Attribute.
    /// </summary>
    public enum TemporaryInvoiceHeaderAttribute
    {
        [EnumValueData(Name = "Pre Code Group", KeyValue = "PreCodeGroup")]
        PreCodeGroup,

        /// <summary>
        /// The key "PreCodeGroup" is a prefix of "PreCodeGroupOnIssueCompleted", so matching keys
        /// by how they start would confuse members 0 and 1.
        /// </summary>
        [EnumValueData(Name = "Pre Code Group On Issue Completed", KeyValue = "PreCodeGroupOnIssueCompleted")]
        PreCodeGroupOnIssueCompleted,

        [EnumValueData(Name = "Crew Invoice", KeyValue = "CrewInvoice")]
        CrewInvoice,

        [EnumValueData(Name = "Sales Invoice", KeyValue = "SalesInvoice")]
        SalesInvoice,

        [EnumValueData(Name = "Draft", KeyValue = "Draft")]
        Draft,

        /// <summary>
        /// Pending (5) here is unrelated to IssueBatchStatusMaster.Pending (4), since the two are
        /// separate types.
        /// </summary>
        [EnumValueData(Name = "Pending", KeyValue = "Pending")]
        Pending,

        [EnumValueData(Name = "All Attributes Contained In Document", KeyValue = "AllAttributesContainedInDocument")]
        AllAttributesContainedInDocument,

        [EnumValueData(Name = "With Validation Errors", KeyValue = "WithValidationErrors")]
        WithValidationErrors,

        [EnumValueData(Name = "Invoice Document", KeyValue = "InvoiceDocument")]
        InvoiceDocument,

        [EnumValueData(Name = "Invoice Reversed By Credit Note", KeyValue = "InvoiceReversedByCreditNote")]
        InvoiceReversedByCreditNote
    }
}
