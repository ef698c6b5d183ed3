/*
 * A vessel and a date range; both dates are non-nullable and default to DateTime.MinValue if
 * unset.
 */
using System;

namespace EvraTo.Contracts.Custom.AppraisalManagement
{
	public class PerformanceAppraisalOverviewDetailRequest
	{
		public string VesselId { get; set; }
		public DateTime FromDate { get; set; }
		public DateTime ToDate { get; set; }
	}
}
