/*
 * Lists charter order types with display names and keys. Values are implicit, running from zero
 * for Ballast to six for Laden.
 */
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
        Loaded,
        /// <summary>
        /// LadenLeg and BallastLeg, values 2 and 3, are separate from Loaded and Ballast above and
        /// from Laden at the end, and each has its own key.
        /// </summary>
        [EnumValueData(Name = "Laden Leg", KeyValue = "LadenLeg")]
        LadenLeg,
        [EnumValueData(Name = "Ballast Leg", KeyValue = "BallastLeg")]
        BallastLeg,
        [EnumValueData(Name = "Per Year", KeyValue = "Per_Year")]
        Per_Year,
        [EnumValueData(Name = "Per Month", KeyValue = "Per_Month")]
        Per_Month,
        [EnumValueData(Name = "Laden", KeyValue = "Laden")]
        Laden
    }
}
