using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    /// <summary>
    /// Key equals member name, so the key text is the mapping type stored.
    /// </summary>
    public enum PosExternalMappingType
    {
        [EnumValueData(Name = "SeaPassageEvent", KeyValue = "SeaPassageEvent")]
        SeaPassageEvent = 0,

        [EnumValueData(Name = "PortEvent", KeyValue = "PortEvent")]
        PortEvent = 1,

        [EnumValueData(Name = "BreakInPassage", KeyValue = "BreakInPassage")]
        BreakInPassage = 2
    }
}
