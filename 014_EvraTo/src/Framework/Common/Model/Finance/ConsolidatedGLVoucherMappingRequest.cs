/*
 * Identifies one voucher by its VoucherNo within an AccountingCompanyId.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class ConsolidatedGLVoucherMappingRequest
    {
        public string VoucherNo { get; set; }

        public string AccountingCompanyId { get; set; }
    }
}
