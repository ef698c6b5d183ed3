/*
 * Plain holder carrying CoyId and VoucherNumber as two string properties.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetEntityPOInvoiceDetailLinesRequest
    {
        public string CoyId { get; set; }
        public string VoucherNumber { get; set; }
    }
}
