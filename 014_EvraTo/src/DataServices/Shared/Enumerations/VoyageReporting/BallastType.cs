using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    /// <summary>
    /// Types of Ballast.
    /// </summary>
    public enum BallastType
    {
        /// <summary>
        /// Clean ballast.
        /// </summary>
        [EnumValueData(Name = "Clean", KeyValue = "GLAS00000043")]
        Clean=1,

        /// <summary>
        /// Dirty ballast.
        /// </summary>
        [EnumValueData(Name = "Dirty", KeyValue = "GLAS00000044")]
        Dirty = 2,
        [EnumValueData(Name = "SEAWATER", KeyValue = "SEAWATER")]
        SEAWATER = 3,
        [EnumValueData(Name = "FRESHWATER", KeyValue = "FRESHWATER")]
        FRESHWATER = 4
    }
}
