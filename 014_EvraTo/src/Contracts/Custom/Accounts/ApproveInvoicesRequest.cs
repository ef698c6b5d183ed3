/*
 * Carries a batch of invoice approval requests, the caller's per-user limits for invoices and
 * credit notes, and the applicable company rates. The empty constructor leaves both lists null
 * until they are assigned.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class ApproveInvoicesRequest
    {
        public List<InvoiceApprovalRequest> InvoiceRequests { get; set; }
        public bool IsPreCodingRequired { get; set; }

        public int UsersMaxLimitForAuthInvoice { get; set; }

        public int UsersMaxLimitForAuthCreditNote { get; set; }

        public List<AccCompanyApplicableRateRes> AccCompanyApplicableRates { get; set; }

        public ApproveInvoicesRequest()
        {
        }
    }
}
