/*
 * Asks which kind of GL voucher a voucher number is within a company, and answers with four flags.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GLVoucherMappingRequest
    {
        public string VoucherNo { get; set; }
        public string AccountingCompanyId { get; set; }
    }
    public class GLVoucherMappingResponse
    {
        /// <summary>
        /// Four independent plain bools, each false when unset; nothing here prevents more than one
        /// from being true.
        /// </summary>
        public bool IsPrepaymentVoucher { get; set; }
        public bool IsSuspenseRecoveryVoucher { get; set; }
        public bool IsReverseSuspenseRecoveryVoucher { get; set; }
        public bool IsAPSBankFileJournalVoucher { get; set; }
    }
}
