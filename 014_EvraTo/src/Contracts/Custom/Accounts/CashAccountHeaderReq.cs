/*
 * Identifies a cash account header by voucher, company and header identifier.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class CashAccountHeaderReq
    {
        public string OahGltVoucher { get; set; }
        public string CoyId { get; set; }
        public string OahId { get; set; }
    }
}
