/*
 * Carries only the CoyId whose aux maintenance audit logs are requested.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetEntityAuxMaintenanceAuditLogsRequest
    {
        public string CoyId { get; set; }
    }
}
