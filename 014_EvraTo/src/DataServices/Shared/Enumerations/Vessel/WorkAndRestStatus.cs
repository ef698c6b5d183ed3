using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// Work And Rest Status
    /// </summary>
    public enum WorkAndRestStatus
    {
        /// <summary>
        /// Planned
        /// UI Value: Planned
        /// KeyCode: PL
        /// </summary>
        [EnumValueData(Name = "Planned", KeyValue = "PL")]
        Planned,
        /// <summary>
        /// Committed
        /// UI Value: Committed
        /// KeyCode: CM
        /// </summary>
        [EnumValueData(Name = "Committed", KeyValue = "CM")]
        Committed,
        /// <summary>
        /// Approved
        /// UI Value: Approved
        /// KeyCode: A
        /// </summary>
        [EnumValueData(Name = "Approved", KeyValue = "A")]
        Approved,
    }
}
