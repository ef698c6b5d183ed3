/*
 * Lists the thirteen Beaufort wind forces from calm to hurricane, each with a numbered display
 * Name and a two-digit KeyValue.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    /// <summary>
    /// No explicit values are set, so the underlying integers run 0 to 12 in declaration order.
    /// Each one matches its force number, for example Gale is 8 with key "08".
    /// </summary>
    public enum WindForceType
    {
        /// <summary>
        /// Keys are zero-padded to two digits, so text sorting keeps force order: "09" sorts before
        /// "10".
        /// </summary>
        [EnumValueDataAttribute(Name = "00 Calm", KeyValue = "00")]
        Calm,
        [EnumValueDataAttribute(Name = "01 Light Air", KeyValue = "01")]
        LightAir,
        [EnumValueDataAttribute(Name = "02 Light Breeze", KeyValue = "02")]
        LightBreeze,
        [EnumValueDataAttribute(Name = "03 Gentle Breeze", KeyValue = "03")]
        GentleBreeze,
        [EnumValueDataAttribute(Name = "04 Moderate Breeze", KeyValue = "04")]
        ModerateBreeze,
        [EnumValueDataAttribute(Name = "05 Fresh Breeze", KeyValue = "05")]
        FreshBreeze,
        [EnumValueDataAttribute(Name = "06 Strong Breeze", KeyValue = "06")]
        StrongBreeze,
        [EnumValueDataAttribute(Name = "07 Near Gale", KeyValue = "07")]
        NearGale,
        [EnumValueDataAttribute(Name = "08 Gale", KeyValue = "08")]
        Gale,
        [EnumValueDataAttribute(Name = "09 Strong Gale", KeyValue = "09")]
        StrongGale,
        [EnumValueDataAttribute(Name = "10 Storm", KeyValue = "10")]
        Storm,
        [EnumValueDataAttribute(Name = "11 Violent Storm", KeyValue = "11")]
        ViolentStorm,
        /// <summary>
        /// The last member, Hurricane, is 12, the top of the scale.
        /// </summary>
        [EnumValueDataAttribute(Name = "12 Hurricane", KeyValue = "12")]
        Hurricane
    }
}
