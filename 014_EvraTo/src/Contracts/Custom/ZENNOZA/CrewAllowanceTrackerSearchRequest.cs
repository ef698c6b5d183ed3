/*
 * Filters by client, vessel and status id lists and a date range; the lists are null until
 * assigned.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.ZENNOZA
{
	public class CrewAllowanceTrackerSearchRequest
	{
		public List<string> CliId { get; set; }
		public DateTime FromDate { get; set; }
		public DateTime ToDate { get; set; }
		public List<string> VesIds { get; set; }
		public List<string> StatusIds { get; set; }
	}
}
