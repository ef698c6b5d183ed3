/*
 * Lists six spares statistic kinds, each with a Name text and a KeyValue from "1" to "6" in
 * declaration order. Each KeyValue is therefore one more than the member's implicit ordinal:
 * RobGreaterThanZero is 5 with key "6".
 */
using System.ComponentModel.DataAnnotations;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum SparesStatisticType
    {
        [EnumValueDataAttribute(Name = "ROB below total Required Qty", KeyValue = "1")]
        RobBelowRequiredQty,

        [EnumValueDataAttribute(Name = "ROB below Tech Min", KeyValue = "2")]
        RobBelowTechMin,

        [EnumValueDataAttribute(Name = "ROB below Opr Min", KeyValue = "3")]
        RobBelowOprMin,

        [EnumValueDataAttribute(Name = "ROB below total Allocated Qty", KeyValue = "4")]
        RobBelowAllocatedQty,

        [EnumValueDataAttribute(Name = "ROB below Consumption Rate", KeyValue = "5")]
        RobBelowConsumptionRate,

        [EnumValueDataAttribute(Name = "ROB greater than Zero", KeyValue = "6")]
        RobGreaterThanZero,
    }
}
