/*
 * Describes one crew member by rank, name parts, department, sign-on and sign-off dates and
 * station, keyed by PpcId, CrwId and SetId.
 */
using System;

namespace EvraTo.Contracts.Custom.ZENNOZA
{
	public class TimesheetTrackerMissingCrewDetails
	{
		public string PpcId { get; set; }
		public string CrwId { get; set; }
		public string SetId { get; set; }
		public string RnkId { get; set; }
		public string RankShortCode { get; set; }
		public string RankDescription { get; set; }
		public string CrewForeName { get; set; }
		public string CrewSurName { get; set; }
		public string CrewMiddleName { get; set; }
		public string DepartmentId { get; set; }
		public string DepartmentName { get; set; }
		public string DepartmentShortCode { get; set; }
		/// <summary>
		/// Nullable dates that remain null when not supplied.
		/// </summary>
		public DateTime? SignOnDate { get; set; }
		public DateTime? SignOffDate { get; set; }
		public string Station { get; set; }
	}
}
