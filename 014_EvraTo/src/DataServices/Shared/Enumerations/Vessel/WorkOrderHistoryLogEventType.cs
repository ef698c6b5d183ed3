using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The work order history log event type enum
    /// </summary>
    public enum WorkOrderHistoryLogEventType
    {
        /// <summary>
        /// The work order status updated
        /// </summary>
        [EnumValueData(Name = "Work order status updated", KeyValue = "GLAS00000001")]
        WorkOrderStatusUpdated
    }
}
