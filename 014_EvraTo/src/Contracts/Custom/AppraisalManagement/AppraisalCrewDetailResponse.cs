/*
 * One crew member's row in an appraisal listing. It carries identity and birth date, rank and
 * department with their codes, sign-on and sign-off dates, objective and training counts, the
 * current and last appraisal with the appraiser's name and rank, status details, the due and next
 * dates, team and vessel.
 */
using System;

namespace EvraTo.Contracts.Custom.AppraisalManagement
{
	public class AppraisalCrewDetailResponse
	{
		public string CrewId { get; set; }
		public string FirstName { get; set; }
		public string MiddleName { get; set; }
		public string SurName { get; set; }
		public string RnkId { get; set; }
		public string RankDescription { get; set; }
		public string RankShortCode { get; set; }
		/// <summary>
		/// A plain int, so a row with no sequence set reads as 0 rather than null.
		/// </summary>
		public int RankSequenceNumber { get; set; }
		public string DepId { get; set; }
		public string DepartmentName { get; set; }
		public string DepartmentShortCode { get; set; }
		public string SetId { get; set; }
		/// <summary>
		/// The only id here typed as a nullable int; the other ids are strings.
		/// </summary>
		public int? SasId { get; set; }
		public DateTime? DateOfBirth { get; set; }
		public DateTime? SignOnDate { get; set; }
		public DateTime? SignOffDate { get; set; }
		public DateTime? JoiningBriefingDate { get; set; }
		/// <summary>
		/// ActiveObjectives and TrainingNeeds are nullable counts, so a missing count is null
		/// rather than 0.
		/// </summary>
		public int? ActiveObjectives { get; set; }
		public bool IsObjectivesReviewed { get; set; }
		public int? TrainingNeeds { get; set; }
		public DateTime? MidTermReviewDate { get; set; }
		public DateTime? LastAppraisalDate { get; set; }
		/// <summary>
		/// Two separate ids: CurrentAppraisalCahId and LastAppraisalCahId can differ, and
		/// LastAppraisalSetId likewise sits beside SetId.
		/// </summary>
		public string CurrentAppraisalCahId { get; set; }
		public string LastAppraisalCahId { get; set; }
		public string AppraisedByFirstName { get; set; }
		public string AppraisedByMiddleName { get; set; }
		public string AppraisedByLastName { get; set; }
		public string AppraisedByRankDescription { get; set; }
		public string AppraisedByRankShortCode { get; set; }
		public DateTime? AppraisalDueDate { get; set; }
		public string AppraisalStatus { get; set; }
		public string NatId { get; set; }
		public string PcnNumber { get; set; }
		public DateTime? LastUpdatedOn { get; set; }

		public string StatusShortCode { get; set; }
		/// <summary>
		/// Vessel and office completion are separate flags, so each can be true or false
		/// independently of the other.
		/// </summary>
		public bool IsCompletedOnVessel { get; set; }
		public bool IsCompletedOnOffice { get; set; }
		public string AppraisalStatusId { get; set; }
		public string LastAppraisalSetId { get; set; }
		public bool IsAppraiseeRegisteredOnline { get; set; }
		/// <summary>
		/// A plain int that defaults to 0 when not set.
		/// </summary>
		public int TotalAppraisalCount { get; set; }
		public string TeamName { get; set; }
		public string SvlId { get; set; }
		public DateTime? NextAppraisalDate { get; set; }
		public DateTime? NextAppraisalDueDate { get; set; }
		public string VesselId { get; set; }
	}
}
