/*
 * Asks for the audit log detail of work order WorkOrderId.
 */
namespace EvraTo.Framework.Common.Model.VesselPMS
{
    public class GetWorkOrderAuditLogDetailRequest
    {
        public string WorkOrderId { get; set; }

    }
}
