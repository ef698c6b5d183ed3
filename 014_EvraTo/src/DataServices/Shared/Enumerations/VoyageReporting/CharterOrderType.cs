using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    /// <summary>
    /// Charter Order Types.
    /// </summary>
    public enum CharterOrderType
    {
        /// <summary>
        /// Ballast attribute.
        /// </summary>
        [EnumValueData(Name = "Ballast", KeyValue = "GLAS00000064")]
        Ballast,

        /// <summary>
        /// Loaded attribute.
        /// </summary>
        [EnumValueData(Name = "Loaded", KeyValue = "GLAS00000065")]
        Loaded
    }
}
