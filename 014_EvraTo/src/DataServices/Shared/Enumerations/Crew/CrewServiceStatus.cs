using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The state of a crew member's service (booked, current, on board).
    /// The key is the numeric id; the value is the same number.
    /// </summary>
    public enum CrewServiceStatus
    {
        [EnumValueData(Name = "On Board", KeyValue = "1")]
        OnBoard = 1,

        [EnumValueData(Name = "Current", KeyValue = "2")]
        Current = 2,

        [EnumValueData(Name = "Booked", KeyValue = "3")]
        Booked = 3
    }
}
