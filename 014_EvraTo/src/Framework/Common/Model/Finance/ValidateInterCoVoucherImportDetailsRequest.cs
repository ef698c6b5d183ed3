/*
 * Sends the voucher import details as one string, with AccountingCompanyId and JournalType also as
 * strings.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class ValidateInterCoVoucherImportDetailsRequest
    {
        public string VoucherDetails { get; set; }

        public string AccountingCompanyId { get; set; }

        public string JournalType { get; set; }
    }
}
