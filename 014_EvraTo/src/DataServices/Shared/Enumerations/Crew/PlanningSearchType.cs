/*
 * Eight planning search modes. Optimised, Manual and SuggestedReliever (0 to 2) have keys that are
 * their numbers as text, while Manning to ALL (3 to 7) are keyed by their identifiers.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Planning Search Type.
    /// </summary>
    public enum PlanningSearchType
    {
        [EnumValueData(Name = "Optimised", KeyValue = "0")]
        Optimised = 0,

        [EnumValueData(Name = "Manual", KeyValue = "1")]
        Manual,

        [EnumValueData(Name = "Suggested Reliever", KeyValue = "2")]
        SuggestedReliever,

        /// <summary>
        /// From here the key is the identifier rather than the digit, though the value stays
        /// numbered: Manning = 3 has key "Manning", not "3".
        /// </summary>
        [EnumValueData(Name = "Manning", KeyValue = "Manning")]
        Manning = 3,

        [EnumValueData(Name = "Open", KeyValue = "Open")]
        Open = 4,

        [EnumValueData(Name = "Secured", KeyValue = "Secured")]
        Secured = 5,

        [EnumValueData(Name = "All", KeyValue = "All")]
        All = 6,

        /// <summary>
        /// All (6) and ALL (7) differ only by case in identifier, Name and KeyValue.
        /// </summary>
        [EnumValueData(Name = "ALL", KeyValue = "ALL")]
        ALL = 7
    }
}
