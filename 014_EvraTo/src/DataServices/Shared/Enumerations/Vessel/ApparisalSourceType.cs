/*
 * Lists the sources an appraisal can come from, each with a display Name and a numeric-string key.
 * The integer behind each member is its position from 0, so Superintendent is 0 with key "1",
 * while Office is 8 with key "8".
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum ApparisalSourceType
    {
        [EnumValueData(Name = "Superintendent", KeyValue ="1")]
        Superintendent,

        [EnumValueData(Name = "Vessel", KeyValue = "2")]
        Vessel,
        [EnumValueData(Name = "Ship Board", KeyValue = "2")]
        ShipBoard,
        [EnumValueData(Name = "Port", KeyValue = "3")]
        Port,
        [EnumValueData(Name = "From Vessel", KeyValue = "4")]
        FromVessel,
        [EnumValueData(Name = "Manual", KeyValue = "5")]
        Manual,
        [EnumValueData(Name = "On Board", KeyValue = "6")]
        OnBoard,
        [EnumValueData(Name = "Responsibility", KeyValue = "7")]
        Responsibility,
        [EnumValueData(Name = "Office", KeyValue = "8")]
        Office
    }
}
