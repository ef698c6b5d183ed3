/*
 * GL voucher row with number, nullable amount and journal type; TransDate is non-nullable, so an
 * unset value reads DateTime.MinValue.
 */
using System;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts
{
    public class PrepaymentGLVoucherDetailsResponse
    {
        public string? VoucherNo { get; set; }
        public DateTime TransDate { get; set; }
        public decimal? Amount { get; set; }
        public string? JournalTypeId { get; set; }
    }
}
