/*
 * Holds one section of an appraisal form: its texts, sort order and a list of questions. It is the
 * middle level of the form, section, question and scale option nesting.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.AppraisalMaintainer
{
    public class AppraisalItemSectionsResponse
    {
        public string AihId { get; set; }
        public string AfmId { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string KnowledgeDescription { get; set; }
        public string SkillDescription { get; set; }
        public int? SortOrder { get; set; }
        public bool? IsDeleted { get; set; }
        /// <summary>
        /// The list has no initializer, so it stays null until a caller fills it.
        /// </summary>
        public List<AppraisalItemQuestionsResponse> AppraisalItemQuestionList { get; set; }
    }
}
