using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// Enum which defines History Document Type for work order
    /// </summary>
    public enum WorkOrderHistoryDocumentType
    {
        /// <summary>
        /// The history document type of cbm.
        /// </summary>
        [EnumValueData(Name = "CBM", KeyValue = "SYST00000022")]
        CBM = 0,
        /// <summary>
        /// The history document type of history.
        /// </summary>
        [EnumValueData(Name = "History", KeyValue = "SYST00000023")]
        History = 1
    }
}
