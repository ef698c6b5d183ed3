/*
 * Holds a single member, ODS at value 0, which is also the enum's default.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum EnvironmentCategoryParameter1
    {
        [EnumValueData(Name = "ODS", KeyValue = "ODS")]
        ODS=0,
    }
}
