using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    /// <summary>
    /// Keys are one-letter codes; LEISURE uses P, not L, so map by key, not by initial letter.
    /// </summary>
    public enum TradeType
    {
        [EnumValueData(Name = "TANKER", KeyValue = "T")]
        TANKER = 0,
        [EnumValueData(Name = "DRY CARGO", KeyValue = "D")]
        DRYCARGO = 1,
        [EnumValueData(Name = "CONTAINER", KeyValue = "C")]
        CONTAINER = 2,
        [EnumValueData(Name = "LEISURE", KeyValue = "P")]
        LEISURE = 3,
        [EnumValueData(Name = "VESSEL CARRIER", KeyValue = "V")]
        VESSELCARRIER = 4

    }
}
