/*
 * Lists the units used for an off-hire period. Days carries code 52, which is above Hours at 51,
 * so the codes do not follow member order.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum DefectOffHirePeriodId
    {
        [EnumValueData(Name = "Days", KeyValue = "GLAS00000052")]
        Days,
        [EnumValueData(Name = "Hours", KeyValue = "GLAS00000051")]
        Hours,
        [EnumValueData(Name = "Mins", KeyValue = "GLAS00000059")]
        Mins,
    }
}
