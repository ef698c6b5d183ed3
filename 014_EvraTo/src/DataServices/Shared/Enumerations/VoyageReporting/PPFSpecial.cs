/*
 * Holds two members, DLC as 0 and DEL as 1, and for each the Name and KeyValue equal the
 * identifier.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    public enum PPFSpecial
    {
        [EnumValueData(Name = "DLC", KeyValue = "DLC")]
        DLC = 0,

        [EnumValueData(Name = "DEL", KeyValue = "DEL")]
        DEL = 1
    }
}
