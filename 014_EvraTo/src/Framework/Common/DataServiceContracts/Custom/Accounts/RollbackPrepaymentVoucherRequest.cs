/*
 * Request identifying a prepayment voucher line by IndId, company, voucher, line company and
 * AstId; every field starts null despite default!.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts
{
    public class RollbackPrepaymentVoucherRequest
    {
        public string IndId { get; set; } = default!;
        public string CoyId { get; set; } = default!;
        public string VoucherNo { get; set; } = default!;
        public string LineCoyId { get; set; } = default!;
        public string AstId  { get; set; } = default!;
    }
}
