/*
 * Two personal note categories, General (0) and Other (1), each keyed by its identifier.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Personal Note Type.
    /// </summary>
    public enum PersonalNoteType
    {
        [EnumValueData(Name = "General", KeyValue = "General")]
        General,

        [EnumValueData(Name = "Other", KeyValue = "Other")]
        Other
    }
}
