/*
 * Two RA mapping levels: Critical, value 0, and NonCritical, value 1, each with a coded key.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum RAMappingType
    {
        [EnumValueData(Name = "Critical", KeyValue = "GLAS00000001")]
        Critical,
        [EnumValueData(Name = "Non Critical", KeyValue = "GLAS00000002")]
        NonCritical
    }
}
