/*
 * Lists two dashboard filters whose KeyValue is always one more than the underlying value, so
 * PSCDetention is 0 with key "1".
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum DashBoardFilters
    {
        [EnumValueData(Name = "PSCDetention", KeyValue = "1")]
        PSCDetention,

        [EnumValueData(Name = "OilMajorRejection", KeyValue = "2")]
        OilMajorRejection,
    }
}
