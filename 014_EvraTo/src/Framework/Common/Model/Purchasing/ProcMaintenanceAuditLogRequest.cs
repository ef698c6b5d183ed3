/*
 * Audit log query by CoyId and VesselId, both strings.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class ProcMaintenanceAuditLogRequest
    {
        public string CoyId { get; set; }
        public string VesselId { get; set; }
    }
}
