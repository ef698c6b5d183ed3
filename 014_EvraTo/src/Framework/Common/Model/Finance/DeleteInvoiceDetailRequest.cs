/*
 * Identifies a voucher by CoyId and VoucherNumber.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class DeleteInvoiceDetailRequest
    {
        public string CoyId { get; set; }

        public string VoucherNumber { get; set; }
    }
}
