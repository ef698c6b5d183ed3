/*
 * Defines two flight type values, each tagged by EnumValueData with a display name and a key equal
 * to the member name.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Crew ZENNOZA Flight Type.
    /// </summary>
    public enum CrewZENNOZAFlightType
    {
        [EnumValueData(Name = "Departing Ports", KeyValue = "DepartingPorts")]
        DepartingPorts,

        [EnumValueData(Name = "EXTERNAL", KeyValue = "EXTERNAL")]
        EXTERNAL
    }
}
