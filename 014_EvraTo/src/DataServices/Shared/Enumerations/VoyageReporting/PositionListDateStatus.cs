/*
 * Marks a position list date as ACT (0), EST (1) or Update (2). Because ACT is 0, it is also the
 * default value.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    public enum PositionListDateStatus
    {
        [EnumValueData(Name = "ACT", KeyValue = "ACT")]
        ACT = 0,

        [EnumValueData(Name = "EST", KeyValue = "EST")]
        EST = 1,
        [EnumValueData(Name = "Update", KeyValue = "Update")]
        Update = 2
    }
}
