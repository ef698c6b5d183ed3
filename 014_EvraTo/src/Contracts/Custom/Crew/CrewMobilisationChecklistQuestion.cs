/*
 * Holds one checklist question and its answer. It carries links to a template, a header and the
 * same-named HtmId and MctId fields found on CrewMobilisationChecklistTemplate, plus the answer's
 * data type, value, remark and auto-fill suggestions.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewMobilisationChecklistQuestion
    {
        public string McqId { get; set; }
        public string AnswerId { get; set; }
        public string TemplateId { get; set; }
        public string HeaderId { get; set; }
        public string HtmId { get; set; }
        public string Question { get; set; }
        /// <summary>
        /// An int tag for how AnswerValue, which is always a string here, should be read.
        /// </summary>
        public int AnswerDataType { get; set; }
        public string AnswerValue { get; set; }
        public string AnswerRemark { get; set; }
        public bool IsCancelled { get; set; }
        public string? UpdatedByName { get; set; }
        public DateTime? UpdatedOn { get; set; }
        /// <summary>
        /// Nullable bools, so null stays distinct from false.
        /// </summary>
        public bool? IsMandatory { get; set; }
        public bool? IsNAOptionAvailable { get; set; }
        public string? QuestionShortCode { get; set; }
        /// <summary>
        /// The auto-fill pair mirrors AnswerValue and AnswerRemark, and this type does not copy one
        /// pair into the other.
        /// </summary>
        public string? AutoFillAnswerValue { get; set; }
        public string? AutoFillAnswerRemark { get; set; }
        public DateTime? CreatedDate { get; set; }
        /// <summary>
        /// Not marked nullable; it matches the MctId key of CrewMobilisationChecklistTemplate.
        /// </summary>
        public string MctId { get; set; }
    }
}
