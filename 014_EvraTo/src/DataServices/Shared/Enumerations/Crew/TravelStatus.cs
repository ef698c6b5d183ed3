using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// Where a crew member's travel booking stands. The value and the key are the numeric id the crewing service stores.
    /// </summary>
    public enum TravelStatus
    {
        [EnumValueData(Name = "To Be Booked", KeyValue = "1")]
        ToBeBooked = 1,
        [EnumValueData(Name = "Confirmed", KeyValue = "2")]
        Confirmed = 2
    }
}
