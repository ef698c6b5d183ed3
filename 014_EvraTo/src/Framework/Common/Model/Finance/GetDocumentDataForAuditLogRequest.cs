/*
 * Carries a CoyId, a document description and an IsDelete flag, which is false when unset.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetDocumentDataForAuditLogRequest
    {
        public string CoyId { get; set; }
        public string DocumentDescription { get; set; }
        public bool IsDelete { get; set; }
    }
}
