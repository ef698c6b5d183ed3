using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    /// <summary>
    /// Type of Fresh Water.
    /// </summary>
    public enum FreshWaterType
    {
        /// <summary>
        /// Domestic water type attribute.
        /// </summary>
        [EnumValueData(Name = "Domestic (m3)", KeyValue = "GLAS00000025")]
        Domestic,

        /// <summary>
        /// Technical water type attribute.
        /// </summary>
        [EnumValueData(Name = "Technical (m3)", KeyValue = "GLAS00000026")]
        Technical
    }
}
