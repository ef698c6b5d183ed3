/*
 * Two codes: Approval_Required is 0 and Approval_Not_Required is 1. Each Name replaces underscores
 * with spaces, while each KeyValue keeps them.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Invoice Approval Status Codes.
    /// </summary>
    public enum InvoiceApprovalStatusCodes
    {
        [EnumValueData(Name = "Approval Required", KeyValue = "Approval_Required")]
        Approval_Required,

        [EnumValueData(Name = "Approval Not Required", KeyValue = "Approval_Not_Required")]
        Approval_Not_Required
    }
}
