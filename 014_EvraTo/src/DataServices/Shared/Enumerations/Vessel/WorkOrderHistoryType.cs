using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// Enum which defines History Type for work order
    /// </summary>
    public enum WorkOrderHistoryType
    {
        /// <summary>
        /// The history type of Work Order.
        /// </summary>
        [EnumValueData(Name = "Work Order", KeyValue = "WO")]
        WorkOrder,
        /// <summary>
        /// The history type of Ships Work Order.
        /// </summary>
        [EnumValueData(Name = "Ships Work Order", KeyValue = "SWO")]
        ShipsWorkOrder,
        /// <summary>
        /// The history type of Defect Work Order.
        /// </summary>
        [EnumValueData(Name = "Defect Work Order", KeyValue = "DWO")]
        DefectWorkOrder
    }
}
