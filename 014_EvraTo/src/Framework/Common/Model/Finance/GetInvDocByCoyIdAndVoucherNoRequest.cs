/*
 * Identifies an invoice document by accounting company id and voucher number.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetInvDocByCoyIdAndVoucherNoRequest
    {
        public string AccountingCompanyId { get; set; }
        public string VoucherNo { get; set; }
    }
}
