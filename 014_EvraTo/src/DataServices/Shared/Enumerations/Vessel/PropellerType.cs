/*
 * Propeller types. CPP's key is "V", so keys cannot be derived from identifiers.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum PropellerType
    {
        [EnumValueData(Name = "CPP", KeyValue = "V")]
        CPP,
        [EnumValueData(Name = "Fixed", KeyValue = "F")]
        Fixed
    }
}
