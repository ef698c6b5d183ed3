using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// A segment of a crew member's travel; the key is the numeric segment type.
    /// </summary>
    public enum TravelSegment
    {
        [EnumValueData(Name = "Flights From Home", KeyValue = "1")]
        FlightsFromHome,

        [EnumValueData(Name = "Accomodation", KeyValue = "2")]
        Accomodation,

        [EnumValueData(Name = "Transfer", KeyValue = "3")]
        Transfer
    }
}
