/*
 * Identifies one AR invoice by CoyId and Voucher to fetch its audit logs.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetEntityARInvoiceAuditLogsRequest
    {
        public string CoyId { get; set; }
        public string Voucher { get; set; }
    }
}
