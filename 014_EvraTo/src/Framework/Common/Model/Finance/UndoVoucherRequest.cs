/*
 * Undoes a voucher in one accounting company at a PostingDate, with a reason; the bool says
 * whether the accounting company rate applies.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class UndoVoucherRequest
    {
        public string AccountingCompanyId { get; set; }
        public string VoucherNumber { get; set; }
        public DateTime PostingDate { get; set; }
        public string UndoReason { get; set; }
        public bool IsApplicableForAccCompanyRate { get; set; }
    }
}
