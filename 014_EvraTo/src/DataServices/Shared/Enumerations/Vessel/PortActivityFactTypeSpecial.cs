/*
 * Two special port activity fact types, LD as 0 and DIS as 1, whose Names and keys equal their
 * identifiers.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum PortActivityFactTypeSpecial
    {
        [EnumValueData(Name = "LD", KeyValue = "LD")]
        LD,

        [EnumValueData(Name = "DIS", KeyValue = "DIS")]
        DIS
    }
}
