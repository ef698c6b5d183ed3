using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// Enum which defines Symptom for work order
    /// </summary>
    public enum WorkOrderSymptom
    {
        /// <summary>
        /// Other symptom of work order.
        /// </summary>
        [EnumValueData(Name = "Other", KeyValue = "GLAS00000011")]
        Other
    }
}
