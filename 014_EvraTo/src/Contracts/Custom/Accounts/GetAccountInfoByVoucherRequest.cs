/*
 * Identifies one voucher by company id and voucher number.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class GetAccountInfoByVoucherRequest
    {
        public string CoyId { get; set; }
        public string VoucherNumber { get; set; }
    }
}
