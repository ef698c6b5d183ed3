/*
 * Lists eight inspection urgency levels with display Names and keys; the colour members Red to
 * White take values 0 to 3, and the worded ones FirstUrgency to Other take 4 to 7.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The Inspection Urgency Type.
    /// </summary>
    public enum InspectionUrgencyType
    {
        /// <summary>
        /// Red is value 0, so an unset InspectionUrgencyType reads as Red.
        /// </summary>
        [EnumValueData(Name = "Red", KeyValue = "Red")]
        Red,

        [EnumValueData(Name = "Amber", KeyValue = "Amber")]
        Amber,

        [EnumValueData(Name = "Green", KeyValue = "Green")]
        Green,

        [EnumValueData(Name = "White", KeyValue = "White")]
        White,

        [EnumValueData(Name = "First Urgency", KeyValue = "FirstUrgency")]
        FirstUrgency,

        [EnumValueData(Name = "Immaterial", KeyValue = "Immaterial")]
        Immaterial,

        [EnumValueData(Name = "Nearest Convenience", KeyValue = "NearestConvenience")]
        NearestConvenience,

        [EnumValueData(Name = "Other", KeyValue = "Other")]
        Other
    }
}
