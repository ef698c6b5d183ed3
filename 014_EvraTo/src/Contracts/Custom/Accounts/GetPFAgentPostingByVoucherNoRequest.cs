/*
 * Same three keys as the finalization request: company, voucher number and Contra.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class GetPFAgentPostingByVoucherNoRequest
    {
        public string CoyId { get; set; }
        public string VoucherNumber { get; set; }
        public string Contra { get; set; }
    }
}
