/*
 * Flat data shape for one question record, holding ids, text, answer-type fields and a deletion
 * flag.
 */
namespace EvraTo.Contracts.Custom.Maintainer
{
    public class AppraisalQuestionLibrary
    {
        public string AqlId { get; set; }
        public string ReferenceNumber { get; set; }
        public string QuestionName { get; set; }
        public string AnswerTypeId { get; set; }
        public string AnswerType { get; set; }
        public string QalId { get; set; }
        public string MappedAnswer { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// IsDeleted is a non-nullable bool, so a record given no value reads as false.
        /// </summary>
        public bool IsDeleted { get; set; }
    }
}
