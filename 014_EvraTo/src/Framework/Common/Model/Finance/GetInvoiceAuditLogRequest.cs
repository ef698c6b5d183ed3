/*
 * Request payload keyed by AccountingCompanyId and VoucherNumber. It also carries a
 * FetchVesInvAuditLogs flag that defaults to false.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetInvoiceAuditLogRequest
    {
        public string AccountingCompanyId { get; set; }
        public string VoucherNumber { get; set; }
        public bool FetchVesInvAuditLogs { get; set; }
    }
}
