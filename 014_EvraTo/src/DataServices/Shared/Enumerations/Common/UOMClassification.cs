using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// The UOM Measurement Classification.
    /// </summary>
    public enum UOMClassification
    {
        /// <summary>
        /// The length
        /// </summary>
        [EnumValueData(Name = "Length", KeyValue = "Length")]
        Length = 0,

        /// <summary>
        /// The mass
        /// </summary>
        [EnumValueData(Name = "Mass", KeyValue = "Mass")]
        Mass = 1,

        /// <summary>
        /// The quantity
        /// </summary>
        [EnumValueData(Name = "Quantity", KeyValue = "Quantity")]
        Quantity = 2,

        /// <summary>
        /// The liquid volume
        /// </summary>
        [EnumValueData(Name = "Liquid Volume", KeyValue = "Liquid Volume")]
        LiquidVolume = 3
    }
}
