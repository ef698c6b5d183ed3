using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The kind of a segment of a crew member's travel. The value and the key are the numeric id the crewing service stores.
    /// </summary>
    public enum TravelSegmentType
    {
        [EnumValueData(Name = "Flight", KeyValue = "1")]
        FLIGHT = 1,
        [EnumValueData(Name = "Hotel", KeyValue = "2")]
        HOTEL = 2
    }
}
