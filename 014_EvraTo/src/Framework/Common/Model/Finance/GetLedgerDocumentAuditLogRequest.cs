/*
 * Has the CoyId, document description and IsDelete flag of GetDocumentDataForAuditLogRequest, plus
 * a voucher id and a GltId for ledger documents.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetLedgerDocumentAuditLogRequest
    {
        public string CoyId { get; set; }
        public string VoucherId { get; set; }
        public string GltId { get; set; }
        public string DocumentDescription { get; set; }
        public bool IsDelete { get; set; }
    }
}
