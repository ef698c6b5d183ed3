/*
 * Location choices, counted from STBDOut at 0 to After at 6 by declaration order. Each KeyValue
 * and Name keeps the space that the member name drops, as in "STBD Out" for STBDOut, so string
 * matches must include it.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum LocationType
    {
        [EnumValueData(KeyValue = "STBD Out", Name = "STBD Out")]
        STBDOut = 0,

        [EnumValueData(KeyValue = "STBD In", Name = "STBD In")]
        STBDIn,

        [EnumValueData(KeyValue = "Center", Name = "Center")]
        Center,

        [EnumValueData(KeyValue = "Port Out", Name = "Port Out")]
        PortOut,

        [EnumValueData(KeyValue = "Port In", Name = "Port In")]
        PortIn,

        [EnumValueData(KeyValue = "Before", Name = "Before")]
        Before,

        [EnumValueData(KeyValue = "After", Name = "After")]
        After,
    }
}
