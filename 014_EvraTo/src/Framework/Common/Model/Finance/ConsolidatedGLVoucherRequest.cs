/*
 * Search filter for consolidated GL vouchers: a company, an optional date range, a voucher, a
 * status and a journal type, plus two flags that shape the result.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class ConsolidatedGLVoucherRequest
    {
        public string CoyId { get; set; }
        /// <summary>
        /// Both bounds are nullable, so either end of the range can be left unset.
        /// </summary>
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string Voucher { get; set; }
        public string VoucherStatus { get; set; }
        public string JournalType { get; set; }
        public bool IsGroupByTranDate { get; set; }
        public bool IsFetchSingleCoy { get; set; }
    }
}
