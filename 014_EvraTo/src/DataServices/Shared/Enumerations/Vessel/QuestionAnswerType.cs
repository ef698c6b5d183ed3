/*
 * Lists question answer types with display names and coded keys.
 */
using EvraTo.DataServices.Shared.DataAttributes;
namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum QuestionAnswerType
    {
        /// <summary>
        /// Text, YesNo and Date reuse the keys of the first three members of PPMWorkOrderReason, so
        /// a key must be read together with its enum.
        /// </summary>
        [EnumValueData(Name = "Text", KeyValue = "GLAS00000003")]
        Text,
        [EnumValueData(Name = "Yes/No", KeyValue = "GLAS00000004")]
        YesNo,
        [EnumValueData(Name = "Date", KeyValue = "GLAS00000005")]
        Date,
        [EnumValueData(Name = "Numeric", KeyValue = "GLAS00000019")]
        Numeric,
        [EnumValueData(Name = "Scale", KeyValue = "GLAS00000020")]
        Scale,
        [EnumValueData(Name = "User Defined List", KeyValue = "GLAS00000051")]
        UserDefinedList
    }
}
