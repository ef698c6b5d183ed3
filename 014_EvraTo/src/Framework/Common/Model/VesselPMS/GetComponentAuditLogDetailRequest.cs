/*
 * Asks for the audit log detail of one component by ComponentId.
 */
namespace EvraTo.Framework.Common.Model.VesselPMS
{
    public class GetComponentAuditLogDetailRequest
    {
        public string ComponentId { get; set; }
    }
}
