/*
 * Seven severity levels with explicit values 0 to 6, each tagged with a display name and a key
 * through EnumValueData.
 */
namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    using EvraTo.DataServices.Shared.DataAttributes;

    public enum HazoccSeverityType: int
    {
        [EnumValueData(Name = "Very Serious", KeyValue = "INCMAN000002")]
        VerySerious = 0,

        [EnumValueData(Name = "Serious", KeyValue = "INCMAN000004")]
        Serious = 1,

        [EnumValueData(Name = "Moderate", KeyValue = "INCMAN000005")]
        Moderate = 2,

        [EnumValueData(Name = "Minor", KeyValue = "INCMAN000006")]
        Minor = 3,

        /// <summary>
        /// Very Serious to Minor take 0 to 3, and High, Medium and Low carry the same numbering on
        /// from 4 to 6.
        /// </summary>
        [EnumValueData(Name = "High", KeyValue = "INCMAN000007")]
        High = 4,

        [EnumValueData(Name = "Medium", KeyValue = "INCMAN000008")]
        Medium = 5,

        [EnumValueData(Name = "Low", KeyValue = "INCMAN000009")]
        Low = 6
    }
}
