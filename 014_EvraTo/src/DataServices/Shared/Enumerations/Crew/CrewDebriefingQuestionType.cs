/*
 * Two kinds of debriefing question; NextAssignmentQuestion is value 0 and so the default.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Crew Debriefing Question Type.
    /// </summary>
    public enum CrewDebriefingQuestionType
    {
        [EnumValueData(Name = "Next Assignment Question", KeyValue = "NextAssignmentQuestion")]
        NextAssignmentQuestion,

        [EnumValueData(Name = "General Question", KeyValue = "GeneralQuestion")]
        GeneralQuestion
    }
}
