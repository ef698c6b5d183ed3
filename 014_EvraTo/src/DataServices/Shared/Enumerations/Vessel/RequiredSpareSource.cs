/*
 * Two sources a required spare can come from, Defect as 0 and WorkOrder as 1, with coded keys.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum RequiredSpareSource
    {
        [EnumValueData(Name = "Defect", KeyValue = "SYST00000182")]
        Defect,
        [EnumValueData(Name = "WorkOrder", KeyValue = "SYST00000448")]
        WorkOrder
    }
}
