/*
 * Kinds of answer a debriefing question can take, each with a display name and a text key.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Crew Debriefing Answer Type.
    /// </summary>
    public enum CrewDebriefingAnswerType
    {
        [EnumValueData(Name = "Yes No", KeyValue = "YesNo")]
        YesNo,

        [EnumValueData(Name = "Date", KeyValue = "Date")]
        Date,

        /// <summary>
        /// Inside this enum String names a member, not the System.String type.
        /// </summary>
        [EnumValueData(Name = "String", KeyValue = "String")]
        String,

        [EnumValueData(Name = "Value", KeyValue = "Value")]
        Value
    }
}
