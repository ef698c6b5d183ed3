/*
 * Defines two fresh-water types, domestic (0) and technical (1), each keyed by a code, with a Name
 * that repeats the identifier.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum VesselFreshWaterType
    {
        [EnumValueDataAttribute(Name = "FreshWaterTypeDomestic", KeyValue = "GLAS00000011")]
        FreshWaterTypeDomestic = 0,

        [EnumValueDataAttribute(Name = "FreshWaterTypeTechnical", KeyValue = "GLAS00000012")]
        FreshWaterTypeTechnical =1
    }
}
