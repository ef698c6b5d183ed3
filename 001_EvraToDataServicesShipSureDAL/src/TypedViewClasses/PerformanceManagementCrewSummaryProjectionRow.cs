/*
 * Carries one crew summary row: crew names and ids, rank and department codes, appraisal status
 * and dates, appraiser name and rank, sign-on and sign-off dates, team, and counts of objectives,
 * appraisals and training needs. The class is a plain serializable holder with public
 * auto-properties, so any consumer may set or read each value.
 */
using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable]
	public class PerformanceManagementCrewSummaryProjectionRow
	{
		public PerformanceManagementCrewSummaryProjectionRow()
		{
		}

		public int? ActiveObjectivesCount { get; set; }

		public string AppraisalStatus { get; set; }

		public string AppraisalStatusId { get; set; }

		public string AppraisedByFirstName { get; set; }

		public string AppraisedByLastName { get; set; }

		public string AppraisedByMiddleName { get; set; }

		public string AppraisedByRankDescription { get; set; }

		public string AppraisedByRankId { get; set; }

		public string AppraisedByRankShortCode { get; set; }

		public string CrewFirstName { get; set; }

		public string CrewId { get; set; }

		public string CrewLastName { get; set; }

		public string CrewMiddleName { get; set; }

		/// <summary>
		/// The current and last appraisal ids are separate values; the class does not tie one to
		/// the other.
		/// </summary>
		public string CurrentAppraisalCahId { get; set; }

		public DateTime? DateOfBirth { get; set; }

		public string DepartmentName { get; set; }

		public string DepartmentShortCode { get; set; }

		public DateTime? DueDate { get; set; }

		public bool? IsAppraiseeRegisteredOnline { get; set; }

		public bool? IsCompletedOnOffice { get; set; }

		public bool? IsCompletedOnVessel { get; set; }

		public bool? IsObjectivesReviewed { get; set; }

		public DateTime? JoiningBriefingDate { get; set; }

		public string LastAppraisalCahId { get; set; }

		public DateTime? LastAppraisalDate { get; set; }

		public string LastAppraisalSetId { get; set; }

		public DateTime? MidTermReviewDate { get; set; }

		public string Nationality { get; set; }

		public DateTime? NextAppraisalDate { get; set; }

		public DateTime? NextAppraisalDueDate { get; set; }

		public string PcnNumber { get; set; }

		public string RankDescription { get; set; }

		public string RankId { get; set; }

		/// <summary>
		/// Held as a string, so comparing values orders them as text, e.g. "10" before "9", unless
		/// they are parsed first.
		/// </summary>
		public string RankSequenceNumber { get; set; }

		public string RankShortCode { get; set; }

		/// <summary>
		/// Unlike the other id members here, this one is int? rather than string.
		/// </summary>
		public int? SasId { get; set; }

		public string SetId { get; set; }

		public DateTime? SignOffDate { get; set; }

		public DateTime? SignOnDate { get; set; }

		public string StatusShortCode { get; set; }

		public string SvlId { get; set; }

		public string TeamName { get; set; }

		public int? TotalAppraisalCount { get; set; }

		/// <summary>
		/// Sits beside the per-row counts as a separate member; the class does not compute it.
		/// </summary>
		public int? TotalRecords { get; set; }

		public int? TrainingNeedsCount { get; set; }
	}
}
