/*
 * Identifies one invoice header by company id and voucher.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class InvoiceHdrRequest
    {
        public string? CoyId { get; set; }

        public string? Voucher { get; set; }
    }
}
