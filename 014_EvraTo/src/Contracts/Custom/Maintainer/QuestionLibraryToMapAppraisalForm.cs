/*
 * One question as placed on an appraisal form, joining its library entry with answer type,
 * position, mapped template count and whether an answer or comment is required.
 */
namespace EvraTo.Contracts.Custom.Maintainer
{
    public class QuestionLibraryToMapAppraisalForm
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
        /// SequenceNumber here is a nullable int, unlike the nullable decimal sequence numbers used
        /// by the inspection template types.
        /// </summary>
        public int? SequenceNumber { get; set; }
        public bool IsRequired { get; set; }
        public bool IsCommentRequired { get; set; }
        public int? MappedTemplateCount { get; set; }
        public bool IsDeleted { get; set; }
        public string QalId { get; set; }
        public string AnswerName { get; set; }
    }
}
