/*
 * Gathers a whole appraisal form in one object: the form's header fields, its sections each
 * holding their questions and scale options, its comment headings, and the question-library
 * entries mapped to it, with a title and description for those questions.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Maintainer;

namespace EvraTo.Contracts.Custom.AppraisalManagement
{
	public class AppraisalMaintainerFormDetail
	{
		public string AfmId { get; set; }
		public string FormName { get; set; }
		public string Status { get; set; }
		public bool? IsDefault { get; set; }
		public string Version { get; set; }
		public string VMSUrlLink { get; set; }

		/// <summary>
		/// Neither list has an initialiser, so each is null until assigned.
		/// </summary>
		public List<AppraisalItemSection> AppraisalItemSectionList { get; set; }
		public List<AppraisalCommentsHeader> AppraisalCommentsHeaderList { get; set; }

		public List<QuestionLibraryToMapAppraisalForm> MappedQuestionLibrary { get; set; }
		public string QuestionsDesc { get; set; }
		public string QuestionsTitle { get; set; }
	}
}
