/*
 * Request payload pairing a CoyId with a VoucherNumber; it holds no logic.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class DeletePFPaymentOfAdvRequest
    {
        public string CoyId { get; set; }
        public string VoucherNumber { get; set; }
    }
}
