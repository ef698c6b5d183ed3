/*
 * One journal awaiting approval: its company, journal type and description, voucher, transaction
 * date, creator and amount.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class VesJournalAwaitingApprovalDetail
    {
        public string CoyId { get; set; }
        public string CoyName { get; set; }
        public string JrnType { get; set; }
        public string JrnTypeDesc { get; set; }
        public string VoucherNumber { get; set; }
        public DateTime? TransDate { get; set; }
        public string CreatedBy { get; set; }
        /// <summary>
        /// Amount and TransDate are both nullable, so a row may carry neither.
        /// </summary>
        public decimal? Amount { get; set; }
    }
}
