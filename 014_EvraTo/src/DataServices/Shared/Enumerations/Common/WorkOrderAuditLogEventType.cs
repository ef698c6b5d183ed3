using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// The Work Order Audit Log Event Type.
    /// </summary>
    public enum WorkOrderAuditLogEventType
    {
        [EnumValueData(Name = "Revise Work Order", KeyValue = "ReviseWorkOrder")]
        ReviseWorkOrder
    }
}
