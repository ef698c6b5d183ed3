/*
 * One section of an appraisal form, tied to it by AfmId, with title, description, knowledge and
 * skill texts, sort order, deleted flag and its questions.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.AppraisalManagement
{
	public class AppraisalItemSection
	{
		public string AihId { get; set; }
		public string AfmId { get; set; }
		public string Title { get; set; }
		public string Description { get; set; }
		public string KnowledgeDescription { get; set; }
		public string SkillDescription { get; set; }
		public int? SortOrder { get; set; }
		public bool? IsDeleted { get; set; }

		public List<AppraisalItemQuestion> AppraisalItemQuestionList { get; set; }
	}
}
