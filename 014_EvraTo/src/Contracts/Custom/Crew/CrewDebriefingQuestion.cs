/*
 * Defines one debriefing question with its text, answer data type, question type and answer and
 * remarks flags. Both enums are serialized by name through StringEnumConverter.
 */
using Newtonsoft.Json;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewDebriefingQuestion
    {
        public string DbqId { get; set; }
        public string Question { get; set; }
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public CrewDebriefingAnswerType? AnswerDataType { get; set; }
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public CrewDebriefingQuestionType? QuestionType { get; set; }
        /// <summary>
        /// The three answer and remarks flags are independent. Nothing here forces
        /// IsRemarksMandatory to imply IsRemarksVisible.
        /// </summary>
        public bool IsAnswerMandatory { get; set; }
        public bool IsRemarksVisible { get; set; }
        public bool IsRemarksMandatory { get; set; }
        public bool IsCancelled { get; set; }
    }
}
