/*
 * Sources of an internal discharge. Sewage has no explicit value, so it is 0 and EnvMan_OilHeader
 * is 1.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum InternalDischargeSourceType
    {
        [EnumValueData(KeyValue = "GLAS00000111", Name = "Sewage")]
        Sewage,

        [EnumValueData(KeyValue = "GLAS00000227", Name = "EnvMan_OilHeader")]
        EnvMan_OilHeader
    }
}
