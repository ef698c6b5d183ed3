/*
 * Aggregates one appraisal: identifiers for the form, vessel, appraisee and appraiser, review
 * dates and status, plus nested lists of item details, comments, training needs, objective reviews
 * and question responses. Every list property has no initializer and stays null until a caller
 * assigns it. Nullable dates, flags and Status keep an unset value distinct from a real false or
 * default. Appraiser names appear twice, as ForeName/SurName and as FirstName/LastName, and these
 * are independent properties: setting one pair leaves the other untouched.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.AppraisalManagement
{
	public class CrewAppraisalHeader
	{
		public string CahId { get; set; }
		public string AfmId { get; set; }
		public string VesselId { get; set; }
		public string CrwIdAppraisee { get; set; }
		public string SetIdAppraisee { get; set; }
		public string RnkIdAppraisee { get; set; }
		public string CrwIdAppraiser { get; set; }
		public string AppraiserForeName { get; set; }
		public string AppraiserSurName { get; set; }
		public string RnkIdAppraiser { get; set; }
		public DateTime? ReportDate { get; set; }
		public DateTime? ReviewStartDate { get; set; }
		public DateTime? ReviewEndDate { get; set; }
		public bool? IsConsiderForPromotion { get; set; }
		public bool? IsAgreedBySeaferer { get; set; }
		public bool? IsSelfAppraisal { get; set; }
		public string ReasonId { get; set; }
		/// <summary>
		/// Nullable enum from the shared Vessel enumerations; null means no status was set, which
		/// is distinct from every enum member.
		/// </summary>
		public CrewAppraisalFormStatus? Status { get; set; }
		public List<CrewAppraisalItemDetail> CrewItemDetail { get; set; }
		public List<CrewAppraisalComment> CrewAppraisalCommentDetail { get; set; }
		public List<AppraisalTrainingNeeds> CrewAppraisalTrainingNeeds { get; set; }
		public List<CrewObjectiveReview> CrewObjectiveDetail { get; set; }
		public bool IsSaveAsDraft { get; set; }
		public string AppraisalStatusId { get; set; }
		public bool IsAppraiseeRegisteredOnline { get; set; }
		public string AppraiseeComment { get; set; }
		public string AppraisalTypeId { get; set; }
		public string AppraisalTypeDesc { get; set; }
		public string AppraiserFirstName { get; set; }
		public string AppraiserLastName { get; set; }
		public string MasterComment { get; set; }
		public string CrwIdTpAppraiser { get; set; }
		public string CrwIdSubmittedBy { get; set; }
		public string CrwIdTpSubmittedBy { get; set; }
		public string SubmittedByFirstName { get; set; }
		public string SubmittedByLastName { get; set; }
		public bool IsCrewTeamsStructureApplicable { get; set; }
		public string AppraiserRankShortCode { get; set; }
		public string AppraiserRankDescription { get; set; }
		/// <summary>
		/// QuestionDetail and OnshoreAppraisalQuestionDetail use the same response type, so one
		/// response shape serves both lists.
		/// </summary>
		public List<CrewAppraisalQuestionAnswerResponse> QuestionDetail { get; set; }
		public List<CrewAppraisalQuestionAnswerResponse> OnshoreAppraisalQuestionDetail { get; set; }
		public int AppraisalSource { get; set; }
		public string SuperintendentId { get; set; }
		public string SuperintendentName { get; set; }
		public string AppraisalConfirmationTypeId { get; set; }
	}
}
