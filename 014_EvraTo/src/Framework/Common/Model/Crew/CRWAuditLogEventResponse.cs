/*
 * Pairs one CleId with its description as a lookup result.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CRWAuditLogEventResponse
    {
        public string CleId { get; set; }
        public string CleDescription { get; set; }
    }
}
