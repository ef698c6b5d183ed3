/*
 * Flat data holder for one questionnaire answer row, with separate nullable slots for text, date,
 * boolean and numeric answers.
 */
using System;

namespace EvraTo.Contracts.Custom.Marine
{
    /// <summary>
    /// A questionnaire question mapped to a vessel, with its answer.
    /// </summary>
    public class MarineQuestionAnswerDetailResponse
    {
        public string VlkIdSource { get; set; }
        public string QuestionDescription { get; set; }
        public string QuestionReferenceNumber { get; set; }
        public string IalIdAnswerType { get; set; }
        /// <summary>
        /// Nullable, so a question with no order stays null rather than defaulting to zero.
        /// </summary>
        public int? Sequence { get; set; }
        public string TextAnswer { get; set; }
        public DateTime? DateAnswer { get; set; }
        public bool? BooleanAnswer { get; set; }
        public decimal? NumericAnswer { get; set; }
        public string Comment { get; set; }
        public string QudId { get; set; }
        /// <summary>
        /// Non-nullable flags default to false when a row omits them.
        /// </summary>
        public bool IsRequired { get; set; }
        public bool IsCommentRequired { get; set; }
        public bool IsDeleted { get; set; }
    }
}
