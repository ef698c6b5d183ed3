/*
 * The result for one invoice header: whether it was approved, and a list of validation error
 * messages that stays null unless assigned.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class InvoiceApprovalResult
    {
        public string InvoiceHeaderId { get; set; }
        public bool IsInvoiceApproved { get; set; }
        public List<string> ValidationErrors { get; set; }
    }
}
