/*
 * A summary row with client, vessel and status ids and descriptions, a date range and a crew
 * count.
 */
using System;

namespace EvraTo.Contracts.Custom.ZENNOZA
{
	public class CrewAllowanceTrackerSummary
	{
		public string CliId { get; set; }
		public string ClientDescription { get; set; }
		public DateTime FromDate { get; set; }
		public DateTime ToDate { get; set; }
		public string VesId { get; set; }
		public string VesName { get; set; }
		public string StatusId { get; set; }
		public string StatusDescription { get; set; }
		public int CrewCount { get; set; }
	}
}
