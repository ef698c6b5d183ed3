/*
 * Lists external mapping types numbered 0 to 8. For the first three, the Name, the key and the
 * identifier are the same unspaced text. From ExternalEventType (3) on, the Name is spaced while
 * the key stays the identifier, for example PSF_EXERR with the Name "PSF EXERR".
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    public enum PosExternalMappingType
    {
        [EnumValueData(Name = "SeaPassageEvent", KeyValue = "SeaPassageEvent")]
        SeaPassageEvent = 0,

        [EnumValueData(Name = "PortEvent", KeyValue = "PortEvent")]
        PortEvent = 1,

        [EnumValueData(Name = "BreakInPassage", KeyValue = "BreakInPassage")]
        BreakInPassage = 2,
        [EnumValueData(Name = "External Event Type", KeyValue = "ExternalEventType")]
        ExternalEventType = 3,
        [EnumValueData(Name = "Sea State Code", KeyValue = "SeaStateCode")]
        SeaStateCode = 4,
        [EnumValueData(Name = "PSF EXERR", KeyValue = "PSF_EXERR")]
        PSF_EXERR = 5,
        [EnumValueData(Name = "PPF", KeyValue = "PPF")]
        PPF = 6,
        [EnumValueData(Name = "Event Data", KeyValue = "EventData")]
        EventData = 7,
        [EnumValueData(Name = "Xml Category", KeyValue = "XmlCategory")]
        XmlCategory = 8
    }
}
