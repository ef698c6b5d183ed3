/*
 * Holds a single answer type, UserDefinedList, tagged with a display Name and a coded KeyValue.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Maintainer
{
    public enum QuestionAnswerType
    {
        [EnumValueData(Name = "User Defined List", KeyValue = "GLAS00000050")]
        UserDefinedList
    }

}
