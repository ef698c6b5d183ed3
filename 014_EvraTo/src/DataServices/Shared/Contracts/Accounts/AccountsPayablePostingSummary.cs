/*
 * Reports the outcome of an accounts-payable posting run: three flags for concurrency and cut-off
 * date conditions, plus the vouchers that failed.
 */
using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class AccountsPayablePostingSummary
    {
        public bool IsConcurrentProcessError { get; set; }
        public bool IsPostingDateBeforeCutOff { get; set; }
        public bool IsAgentPostingDateBeforeCutOff { get; set; }
        /// <summary>
        /// Each entry is a PostingResult.
        /// </summary>
        public List<PostingResult> FailedVouchers { get; set; }
    }
}
