/*
 * Describes one vessel's dashboard row: vessel details, rating values and colours, and counts of
 * work items in each state.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
	public class WorkPlanningDashboardResponse
	{
		public string VesselId { get; set; }
		public string VesselName { get; set; }
		public string VesselDescription { get; set; }
		public DateTime? VesselBuiltDate { get; set; }
		/// <summary>
		/// Counts are non-nullable ints, so a missing count reads as 0; among the numbers, only
		/// VoiRatingValue is nullable.
		/// </summary>
		public int TotalWorkOrdersCount { get; set; }
		public bool IsNextPositionAvailable { get; set; }
		public int? VoiRatingValue { get; set; }
		public string VoiRatingColor { get; set; }
		public string VoiRatingId { get; set; }
		public string VoiRatingImpact { get; set; }
		/// <summary>
		/// RightShipValue, CIIRatingValue and CIIAttainedValue are non-nullable decimals defaulting
		/// to 0, so zero cannot be told apart from unset.
		/// </summary>
		public decimal RightShipValue { get; set; }
		public string GHGRating { get; set; }
		public string GHGRatingBackgroundColor { get; set; }
		public string GHGRatingFontColor { get; set; }
		public decimal CIIRatingValue { get; set; }
		public string CIIRatingGrade { get; set; }
		public string CIIRatingColor { get; set; }
		public decimal CIIAttainedValue { get; set; }
		public string PLKIDRecordType { get; set; }
		public int PendingOfficeApprovalCount { get; set; }
		/// <summary>
		/// Open jobs are split into low, medium and high risk counts; nothing here ties their sum
		/// to TotalWorkOrdersCount.
		/// </summary>
		public int OpenJobsLowRiskCount { get; set; }
		public int OpenJobsMediumRiskCount { get; set; }
		public int OpenJobsHighRiskCount { get; set; }
		public int PendingApprovalCount { get; set; }
		public int PendingAreaAuthorityApprovalCount { get; set; }
		public int PendingClosureCount { get; set; }
		public int PendingJsaApprovalCount { get; set; }
		public int PendingEpermitApprovalCount { get; set; }
		public int HsePendingCount { get; set; }
		public int ReviewPendingCount { get; set; }
		/// <summary>
		/// CowEnabledForVessel is a plain bool, false unless set.
		/// </summary>
		public bool CowEnabledForVessel { get; set; }
		public int WorkStoppedCount { get; set; }
		public int RejectedCount { get; set; }
		public int PendingToolboxTalkCount { get; set; }
	}

}
