/*
 * Carries a dispute against an invoice header: the company, the main recipient, extra addressees,
 * the reason and a resolved flag.
 */
using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class EntityDisputeInvoiceRequest
    {
        public string InvoiceHeaderId { get; set; }
        public string CompanyName { get; set; }
        public string RecipientUserId { get; set; }
        public string RecipientCompanyId { get; set; }
        public string RecipientEmail { get; set; }
        public string RecipientName { get; set; }
        /// <summary>
        /// Extra recipients held as plain strings, separate from the single main recipient
        /// described by the fields above.
        /// </summary>
        public List<string> CCRecipients { get; set; }
        public string Reason { get; set; }
        public bool IsDisputeResolved { get; set; }
    }
}
