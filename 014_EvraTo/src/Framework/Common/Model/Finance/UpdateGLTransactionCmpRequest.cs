/*
 * Identifies a voucher by CoyId and VoucherNumber and gives the CmpId to set on it.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class UpdateGLTransactionCmpRequest
    {
        public string CoyId { get; set; }

        public string VoucherNumber { get; set; }

        public string CmpId { get; set; }
    }
}
