/*
 * Marks an inspection type as External (0) or Internal (1). Each KeyValue is that number written
 * as a string.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum InspectionTypeMaintainerType
    {
        [EnumValueData(KeyValue = "0", Name = "External")]
        External=0,

        [EnumValueData(KeyValue = "1", Name = "Internal")]
        Internal,

    }
}
