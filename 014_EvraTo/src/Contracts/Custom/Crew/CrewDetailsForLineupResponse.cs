/*
 * Pairs an onsigner and an offsigner in one lineup response row. Each side carries service and
 * crew ids, PCN, first and last names, rank code and description, nationality, lineup and its
 * vessel, a TPA flag, a selection flag and an airport code. The onsigner side adds a sign-on date
 * and planning status; the offsigner side adds a due-relief date and a count of days left.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
	public class CrewDetailsForLineupResponse
	{
		public string OnsignerServiceId { get; set; }
		public string OnsignerCrewId { get; set; }
		public string OnsignerCrewPCN { get; set; }
		public string OnsignerCrewFirstName { get; set; }
		public string OnsignerCrewLastName { get; set; }
		public string OnsignerRankShortCode { get; set; }
		public string OnsignerRankDescription { get; set; }
		public string OnsignerNationalityId { get; set; }
		public string OnsignerNationalityDesc { get; set; }
		public DateTime? OnsignerCrewSignOn { get; set; }
		public string OnsignerLineupId { get; set; }
		public string OnsignerLineupName { get; set; }
		public string OnsignerLineupVesselId { get; set; }
		public string OnsignerLineupVesselName { get; set; }
		public string OnsignerPlanningStatusId { get; set; }
		public bool IsOnsignerCrewTPA { get; set; }
		/// <summary>
		/// CanSelectOnsignerCrew is a plain bool, so a row built without setting it reads as not
		/// selectable.
		/// </summary>
		public bool CanSelectOnsignerCrew { get; set; }
		/// <summary>
		/// This name is spelled OnSigner with a capital S, unlike the Onsigner prefix above; code
		/// that finds members by name must use this exact casing.
		/// </summary>
		public string OnSignerAirportCodeId {get; set;}
		public string OnSignerAirportCodeDesc { get; set; }

		public string OffsignerServiceId { get; set; }
		public string OffsignerCrewId { get; set; }
		public string OffsignerCrewPCN { get; set; }
		public string OffsignerCrewFirstName { get; set; }
		public string OffsignerCrewLastName { get; set; }
		public string OffsignerRankShortCode { get; set; }
		public string OffsignerRankDescription { get; set; }
		public string OffsignerNationalityId { get; set; }
		public string OffsignerNationalityDesc { get; set; }
		public DateTime? OffsignerCrewDueRelief { get; set; }
		/// <summary>
		/// OffsignerCrewDaysLeft is nullable, so null (no count supplied) stays distinct from zero
		/// days.
		/// </summary>
		public int? OffsignerCrewDaysLeft { get; set; }
		public string OffsignerLineupId { get; set; }
		public string OffsignerLineupName { get; set; }
		public string OffsignerLineupVesselId { get; set; }
		public string OffsignerLineupVesselName { get; set; }
		public bool IsOffsignerCrewTPA { get; set; }
		public bool CanSelectOffsignerCrew { get; set; }
		/// <summary>
		/// IsUserTPA sits among the offsigner fields but belongs to neither crew member.
		/// </summary>
		public bool IsUserTPA { get; set; }
		public string OffSignerAirportCodeId { get; set; }
		public string OffSignerAirportCodeDesc { get; set; }
	}
}
