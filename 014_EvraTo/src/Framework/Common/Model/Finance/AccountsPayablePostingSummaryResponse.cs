/*
 * Reports the outcome of an accounts payable posting run. Three flags describe conditions that
 * apply to the whole run, and FailedVouchers lists each voucher that did not post, with its
 * messages and the ids needed to locate it.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class AccountsPayablePostingSummaryResponse
    {
        public bool IsConcurrentProcessError { get; set; }
        public bool IsPostingDateBeforeCutOff { get; set; }
        public bool IsAgentPostingDateBeforeCutOff { get; set; }
        public List<PostingInvoiceResult> FailedVouchers { get; set; }
    }

    public class PostingInvoiceResult
    {
        public string VoucherNumber { get; set; }
        /// <summary>
        /// Holds every validation message for one voucher; nothing here creates the list, so it
        /// stays null until a caller assigns one.
        /// </summary>
        public List<string> ValidationErrors { get; set; }

        public string InvoiceDocumentId { get; set; }
        public string InvoiceHeaderId { get; set; }
        public string CoyId { get; set; }
    }
}
