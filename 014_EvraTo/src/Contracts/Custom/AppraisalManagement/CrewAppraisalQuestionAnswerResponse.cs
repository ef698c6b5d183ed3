/*
 * Describes one appraisal question with its answer type and the answer given, plus a nested list
 * of answer options. Separate nullable fields hold text, numeric, boolean and date answers, so any
 * of them can be left null.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.AppraisalManagement
{
	public class CrewAppraisalQuestionAnswerResponse
	{
		public string QadId { get; set; }
		public string VesId { get; set; }
		public string VlkIdSource { get; set; }
		public string SourceDescription { get; set; }
		public string SourceId { get; set; }
		public string AqlId { get; set; }
		public string QuestionTitle { get; set; }
		public string Description { get; set; }
		public string QuestionReferenceNumber { get; set; }
		public string AalIdAnswerType { get; set; }
		public string AnswerType { get; set; }
		public int? SequenceNumber { get; set; }
		public string TextAnswer { get; set; }
		public decimal? NumericAnswer { get; set; }
		public bool? BooleanAnswer { get; set; }
		public DateTime? DateAnswer { get; set; }
		/// <summary>
		/// These non-nullable flags default to false when absent.
		/// </summary>
		public bool IsRequired { get; set; }
		public bool IsCommentRequired { get; set; }
		public bool IsAllowMultiple { get; set; }
		public string Comment { get; set; }
		public bool IsDeleted { get; set; }
		/// <summary>
		/// Null until assigned, because it has no initializer.
		/// </summary>
		public List<CrewAppraisalQuestionAnswerList> QuestionAnswerList { get; set; }
		public string QalIdParent { get; set; }
	}
}
