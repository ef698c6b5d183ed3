using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// Change-over contexts keyed by member-name strings.
    /// </summary>
    public enum FuelChangeOverType
    {
        [EnumValueData(Name = "Port Call", KeyValue = "PortCall")]
        PortCall=0,

        /// <summary>
        /// Name has a space and the key has none, so the two are not interchangeable.
        /// </summary>
        [EnumValueData(Name = "Sea Passage",KeyValue = "SeaPassage")]
        SeaPassage=1,

    }
}
