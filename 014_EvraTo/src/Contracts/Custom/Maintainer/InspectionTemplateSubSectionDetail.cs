/*
 * Property-only record whose one shape serves as the entry type for the image, mapped system area
 * and question lists of InspectionTemplateSectionDetail.
 */
namespace EvraTo.Contracts.Custom.Maintainer
{
    public class InspectionTemplateSubSectionDetail
    {
        public string SdlId { get; set; }
        public string SecId { get; set; }
        public string IalIdType { get; set; }
        public string Type { get; set; }
        public string ReferenceId { get; set; }
        public string ReferenceDescription { get; set; }
        public string Description { get; set; }
        public string IalIdQuestionType { get; set; }
        /// <summary>
        /// SequenceNumber is a nullable decimal, so code that orders entries has to decide where
        /// entries without a value go.
        /// </summary>
        public decimal? SequenceNumber { get; set; }
        public bool IsCommentRequired { get; set; }
        public bool IsRequired { get; set; }
        public bool IsDeleted { get; set; }
        public string QuestionTypeDescription { get; set; }
        public string QuestionReferenceNumber { get; set; }
        public string QalId { get; set; }

    }
}
