/*
 * Summarises one crew document with crew identity and PCN, document name and id, creation date,
 * mobilization cell and its id, a lock flag, planning status, nationality, next planned set,
 * recruiter and mobiliser.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
	public class CrewDocumentSummary
	{
		public string CrewId { get; set; }

		public string CrewDocumentId { get; set; }

		public string PCN { get; set; }

		public string CrewFirstName { get; set; }

		public string CrewMiddleName { get; set; }

		public string CrewLastName { get; set; }

		public string DocumentName { get; set; }

		public string DocumentId { get; set; }

		public DateTime? CreatedOnDate { get; set; }

		public string MobilizationCell { get; set; }

		/// <summary>
		/// MobilizationCellID uses the z spelling and ID casing while MobilisedBy uses s; member
		/// names must be matched as written.
		/// </summary>
		public string MobilizationCellID { get; set; }

		public bool IsCrewLock { get; set; }

		public string PlanningStatusId { get; set; }

		public string Nationality { get; set; }

		public string NextPlannedSetId { get; set; }

		public string RecruiterName { get; set; }

		public string MobilisedBy { get; set; }

	}
}
