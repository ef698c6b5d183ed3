/*
 * Carries one string, SourceId, which stays null until a caller sets it.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    using EvraTo.Framework.Common.Model.BaseContracts;

    public class DocumentManagerAuditLogRequest 
    {
        public string SourceId { get; set; }
    }
}
