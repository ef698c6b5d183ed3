/*
 * Says whether the voucher is a prepayment voucher, and reads false when unset.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class ConsolidatedGLVoucherMappingResponse
    {
        public bool IsPrepaymentVoucher { get; set; }
    }
}
