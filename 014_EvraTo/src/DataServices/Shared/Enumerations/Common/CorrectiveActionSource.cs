/*
 * Names where a corrective action came from, a defect or an inspection finding, each with a
 * GLAS-coded key.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    public enum CorrectiveActionSource
    {
        [EnumValueData(Name = "Defect", KeyValue = "GLAS00000547")]
        Defect,
        [EnumValueData(Name = "InspectionFinding", KeyValue = "GLAS00000566")]
        InspectionFinding

    }
}
