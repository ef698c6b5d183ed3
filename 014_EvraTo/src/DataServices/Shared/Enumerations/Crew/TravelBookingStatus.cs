using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The state of a crew travel booking; the key is the numeric id; the value is the same number.
    /// </summary>
    public enum TravelBookingStatus
    {
        [EnumValueData(Name = "Requested", KeyValue = "1")]
        Requested = 1,

        [EnumValueData(Name = "Travel Cancelled", KeyValue = "2")]
        TravelCancelled = 2
    }
}
