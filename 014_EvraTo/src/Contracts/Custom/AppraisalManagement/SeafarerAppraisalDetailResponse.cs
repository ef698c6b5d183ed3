/*
 * Summarizes one appraisal for a seafarer: appraisee rank and department, sign-on and sign-off
 * dates, appraiser name and rank, form type, review date and status.
 */
using System;

namespace EvraTo.Contracts.Custom.AppraisalManagement
{
	public class SeafarerAppraisalDetailResponse
	{
		public string CahId { get; set; }
		public string CrwId { get; set; }
		public string SetId { get; set; }
		public string AppraiseeRankShortCode { get; set; }
		public string AppraiseeRankDescription { get; set; }
		public string AppraiseeDepartmentShortCode { get; set; }
		public string AppraiseeDepartmentDescription { get; set; }
		/// <summary>
		/// Nullable dates that stay null when not supplied.
		/// </summary>
		public DateTime? SignOnDate { get; set; }
		public DateTime? SignOffDate { get; set; }
		/// <summary>
		/// The appraiser's name is split into first, middle and surname fields.
		/// </summary>
		public string AppraisedByFirstName { get; set; }
		public string AppraisedByMiddleName { get; set; }
		public string AppraisedBySurname { get; set; }
		public string AppraiserRankShortCode { get; set; }
		public string AppraiserRankDescription { get; set; }
		public string FormType { get; set; }
		public DateTime? ReviewDate { get; set; }
		public string StatusId { get; set; }
		public string StatusDescription { get; set; }
	}
}
