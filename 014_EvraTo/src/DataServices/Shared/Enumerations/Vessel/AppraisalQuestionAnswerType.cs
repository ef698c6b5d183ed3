/*
 * Holds the single answer type for appraisal questions, a user-defined list keyed by an opaque
 * code.
 */
using EvraTo.DataServices.Shared.DataAttributes;
using EvraTo.DataServices.Shared.Helpers;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum AppraisalQuestionAnswerType
    {
        [EnumValueData(Name = "User Defined List", KeyValue = "GLAS00000050")]
        UserDefinedList
    }
}
