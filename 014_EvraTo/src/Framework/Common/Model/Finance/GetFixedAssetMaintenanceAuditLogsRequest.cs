/*
 * Request payload carrying two string ids, FahId and FadId, with no logic.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetFixedAssetMaintenanceAuditLogsRequest
    {
        public string FahId { get; set; }
        public string FadId { get; set; }
    }
}
