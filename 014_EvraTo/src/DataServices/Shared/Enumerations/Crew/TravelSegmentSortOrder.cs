using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The place of a segment within a crew member's travel. The value and the key are the numeric id the crewing service stores.
    /// </summary>
    public enum TravelSegmentSortOrder
    {
        [EnumValueData(Name = "Flight", KeyValue = "1")]
        FLIGHT = 1,
        [EnumValueData(Name = "Hotel Arrival", KeyValue = "2")]
        HOTEL_ARRIVAL = 2
    }
}
