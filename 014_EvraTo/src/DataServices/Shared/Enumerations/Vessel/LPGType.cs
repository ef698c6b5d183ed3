/*
 * Two LPG grades, LPGPropane (0) and LPGButane (1), each with its own KeyValue code and display
 * Name.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum LPGType
    {
        [EnumValueData(KeyValue = "GLAS00000377", Name = "LPG Propane")]
        LPGPropane = 0,

        [EnumValueData(KeyValue = "GLAS00000378", Name = "LPG Butane")]
        LPGButane = 1
    }
}
