/*
 * Filters by client, vessel and status id lists, a date range and a PtkId; the lists are null and
 * the dates are DateTime.MinValue until assigned.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.ZENNOZA
{
	public class TimesheetTrackerSearchRequest
	{
		public List<string> CliIds { get; set; }
		public DateTime FromDate { get; set; }
		public DateTime ToDate { get; set; }
		public List<string> VesIds { get; set; }
		public List<string> StatusIds { get; set; }
		public string PtkId { get; set; }
	}
}
