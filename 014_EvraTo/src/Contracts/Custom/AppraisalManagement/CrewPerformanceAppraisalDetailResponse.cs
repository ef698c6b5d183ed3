/*
 * One appraisal summary row, with form, reason and review window, and status given as id, short
 * code and description.
 */
using System;

namespace EvraTo.Contracts.Custom.AppraisalManagement
{
	public class CrewPerformanceAppraisalDetailResponse
	{
		public string CahId { get; set; }
		public string VesselId { get; set; }
		public string CrewId { get; set; }
		public string SetId { get; set; }
		/// <summary>
		/// Dates are nullable and stay null when not supplied.
		/// </summary>
		public DateTime? ReportDate { get; set; }
		public string AfmId { get; set; }
		public string FormName { get; set; }
		public string Reason { get; set; }
		public DateTime? ReviewStartDate { get; set; }
		public DateTime? ReviewEndDate { get; set; }
		public string StatusId { get; set; }
		public string StatusShortCode { get; set; }
		public string StatusDescription { get; set; }
		/// <summary>
		/// Non-nullable, so a missing value reads as false.
		/// </summary>
		public bool IsCompletedOnVessel { get; set; }
		public string AppraisedByFirstName { get; set; }
		public string AppraisedBySurname { get; set; }
		public string SvlId { get; set; }
	}
}
