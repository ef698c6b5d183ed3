/*
 * Carries an OahId together with a voucher number.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class UpdateCrwAccHdrRequest
    {
        public string OahId { get; set; }
        public string VoucherNumber { get; set; }
    }
}
