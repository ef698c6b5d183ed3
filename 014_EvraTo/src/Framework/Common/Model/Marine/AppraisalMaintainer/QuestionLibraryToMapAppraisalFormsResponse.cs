/*
 * Describes one question library entry mapped to an appraisal form. It links the AqmId, AfmId and
 * AqlId keys with the question's name, description, answer type, answer name, order and flags. The
 * form details response lists these as MappedQuestionLibrary.
 */
namespace EvraTo.Framework.Common.Model.Marine.AppraisalMaintainer
{
    public class QuestionLibraryToMapAppraisalFormsResponse
    {
        public string AqmId { get; set; }
        public string AfmId { get; set; }
        public string AqlId { get; set; }
        public string ReferenceNumber { get; set; }
        public string QuestionName { get; set; }
        public string AalIdAnswerType { get; set; }
        public string AnswerType { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// This is a nullable int here, while AppraisalItemQuestionsResponse keeps its
        /// SequenceNumber as text.
        /// </summary>
        public int? SequenceNumber { get; set; }
        public bool IsRequired { get; set; }
        public bool IsCommentRequired { get; set; }
        public int? MappedTemplateCount { get; set; }
        /// <summary>
        /// This is a plain bool that reads false when unset, unlike the nullable IsDeleted on the
        /// other appraisal types.
        /// </summary>
        public bool IsDeleted { get; set; }
        public string QalId { get; set; }
        public string AnswerName { get; set; }
    }
}
