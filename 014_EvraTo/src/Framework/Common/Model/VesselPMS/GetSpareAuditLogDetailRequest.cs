/*
 * Asks for spare audit log detail keyed by VesselInventoryId.
 */
namespace EvraTo.Framework.Common.Model.VesselPMS
{
    public class GetSpareAuditLogDetailRequest
    {
        public string VesselInventoryId { get; set; }
    }
}
