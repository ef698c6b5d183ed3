/*
 * Carries one joining briefing: who gave it, when, the notes, attendance and type codes, and a
 * list of CrewObjectiveDetail records. The briefer is described both by a combined name and by
 * separate first, middle and last name parts.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.AppraisalManagement
{
	public class JoiningBriefingRequest
	{
		public string VesselId { get; set; }
		public string CjbId { get; set; }
		public string CrewId { get; set; }
		public string SetId { get; set; }
		public string BrefingByRankId { get; set; }
		public DateTime? BrefingDate { get; set; }
		public string BreifingNotes { get; set; }
		public string BreifingByName { get; set; }
		public string BreifingByCrewId { get; set; }
		public string BreifingByFirstName { get; set; }
		public string BreifingByMiddleName { get; set; }
		public string BreifingByLastName { get; set; }
		/// <summary>
		/// No initializer, so this is null until assigned; check before iterating.
		/// </summary>
		public List<CrewObjectiveDetail> CrewObjectiveList { get; set; }
		public bool IsDeleted { get; set; }
		public bool IsAddedByOffice { get; set; }
		public string ReviewedById { get; set; }
		public string Supdt_UsrId { get; set; }
		public int? BriefingTypeId { get; set; }
		public int? BriefingAttendanceType { get; set; }
		public bool? IsVCMSDiscussed { get; set; }
	}
}
