/*
 * Describes one checklist question for a work plan, with its answer type, optional bool answer,
 * attributes, required permits and a risk count; WorkPlanningDetailResponse.Checklist holds a list
 * of these.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Marine.EPermitMaintainer;
using EvraTo.Framework.Common.Model.Marine.Maintainer.QuestionLibrary;

namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
	public class WorkPlanningChecklistResponse
	{
		public string MqaId { get; set; }//MqaId
		public string QudId { get; set; }//QudId
		public string ReferenceNumber { get; set; }
		public string Question { get; set; }//Question
		public string QuesDescription { get; set; }
		public string AnswerTypeId { get; set; }//AnswerTypeId
		/// <summary>
		/// BooleanAnswer is nullable, so an unanswered question stays null rather than false.
		/// </summary>
		public bool? BooleanAnswer { get; set; }
		public string VlkIdSource { get; set; }//VlkIdSource
		public List<QuestionChecklistAttributeDetail> Attributes { get; set; }
		public bool IsQuestionSystemGenerated { get; set; }//IsQuestionSystemGenerated
		public List<LinkedEPermitMaintainerDetailResponse> RequiredPermits { get; set; }

		public string MlaIdRiskFactor { get; set; } //MlaIdRiskFactor
		/// <summary>
		/// CowRiskCount is a plain int, so it reads as 0 when not set.
		/// </summary>
		public int CowRiskCount { get; set; }//CowRiskCount
	}
}
