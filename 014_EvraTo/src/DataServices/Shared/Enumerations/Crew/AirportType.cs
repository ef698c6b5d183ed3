using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The kind of airport of a crew member's travel; the key is its code.
    /// </summary>
    public enum AirportType
    {
        [EnumValueData(Name = "Home", KeyValue = "Home")]
        Home,

        [EnumValueData(Name = "HOM", KeyValue = "HOM")]
        HOM
    }
}
