/*
 * Like GetDocumentDataForAuditLogRequest, but adds an invoice voucher id and has no delete flag.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetDocumentDataForInvoiceAuditLogRequest
    {
        public string CoyId { get; set; }
        public string InvoiceVoucherId { get; set; }
        public string DocumentDescription { get; set; }
    }
}
