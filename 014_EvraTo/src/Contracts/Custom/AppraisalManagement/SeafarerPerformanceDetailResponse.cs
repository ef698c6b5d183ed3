/*
 * Full view of one appraisal for a seafarer: form, review window, vessel, version, appraiser and
 * appraisee rank and department, sign-on and sign-off, the item and comment lists, and the
 * seafarer's agreement and comment. It reuses CrewAppraisalItemDetail and CrewAppraisalComment,
 * the same types that CrewAppraisalHeader nests.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.AppraisalManagement
{
	public class SeafarerPerformanceDetailResponse
	{
		public string CahId { get; set; }
		public string CrwId { get; set; }
		public string SetId { get; set; }
		public string FormName { get; set; }
		public DateTime? ReviewStartDate { get; set; }
		public DateTime? ReviewEndDate { get; set; }
		public DateTime? ReportDate { get; set; }
		public string Reason { get; set; }
		public string VesselName { get; set; }
		public string VersionNumber { get; set; }
		public DateTime? ReviewDate { get; set; }
		public string AppraiserFirstName { get; set; }
		public string AppraiserMiddleName { get; set; }
		public string AppraiserLastName { get; set; }
		public string Status { get; set; }
		public string AppraiserRankShortCode { get; set; }
		public string AppraiserRankDescription { get; set; }
		public string AppraiseeRankShortCode { get; set; }
		public string AppraiseeRankDescription { get; set; }
		public string AppraiseeDepartmentShortCode { get; set; }
		public string AppraiseeDepartmentName { get; set; }
		public DateTime? SignOn { get; set; }
		public DateTime? SignOff { get; set; }
		/// <summary>
		/// Both lists lack initializers and stay null until assigned.
		/// </summary>
		public List<CrewAppraisalItemDetail> CrewItemDetail { get; set; }
		public List<CrewAppraisalComment> CrewAppraisalCommentDetail { get; set; }
		/// <summary>
		/// Nullable, so an unrecorded answer stays null, which is distinct from false.
		/// </summary>
		public bool? IsAgreedBySeafarer { get; set; }
		public string AppraiseeComment { get; set; }
	}
}
