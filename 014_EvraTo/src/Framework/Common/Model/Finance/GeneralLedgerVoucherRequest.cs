/*
 * Identifies one GL voucher by accounting company id and voucher number.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GeneralLedgerVoucherRequest
    {
        public string AccountingCompanyId { get; set; }
        public string VoucherNumber { get; set; }
    }
}
