/*
 * Lists inspection interval units. Month and Week carry coded KeyValues, and No_Interval uses its
 * own member name as KeyValue.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Maintainer
{
    public enum InspIntervalUnit
    {
        [EnumValueData(Name = "Month(s)", KeyValue = "GLAS00000079")]
        Month,

        [EnumValueData(Name = "Week(s)", KeyValue = "GLAS00000080")]
        Week,
        [EnumValueData(Name = "No Interval", KeyValue = "No_Interval")]
        No_Interval
    }
}
