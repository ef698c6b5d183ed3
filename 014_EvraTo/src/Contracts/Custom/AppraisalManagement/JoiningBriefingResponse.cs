/*
 * Holds briefing details together with the crew member's joining date and rank; both dates and the
 * flag are nullable.
 */
using System;

namespace EvraTo.Contracts.Custom.AppraisalManagement
{
	public class JoiningBriefingResponse
	{
		public DateTime? BriefingDate { get; set; }
		public string BriefingBy { get; set; }
		public string BreifingByName { get; set; }
		public string BreifingByCrewId { get; set; }
		public string BreifingByFirstName { get; set; }
		public string BreifingByMiddleName { get; set; }
		public string BreifingByLastName { get; set; }
		public string BriefingNote { get; set; }
		public DateTime? JoiningDate { get; set; }
		public string JoiningRank { get; set; }
		public int? SasId { get; set; }
		/// <summary>
		/// Nullable, so an unknown value stays null rather than false.
		/// </summary>
		public bool? IsAddedInOffice { get; set; }
	}
}
