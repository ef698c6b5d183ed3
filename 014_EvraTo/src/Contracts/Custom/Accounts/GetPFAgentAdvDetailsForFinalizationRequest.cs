/*
 * Company id, voucher number and a Contra value identifying the records requested.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class GetPFAgentAdvDetailsForFinalizationRequest
    {
        public string CoyId { get; set; }
        public string VoucherNumber { get; set; }
        public string Contra { get; set; }
    }
}
