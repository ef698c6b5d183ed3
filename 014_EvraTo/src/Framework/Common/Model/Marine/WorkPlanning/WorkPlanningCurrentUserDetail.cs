/*
 * Describes the current user for work planning: user id and display name, the linked crew member
 * and rank, authority lists and duty-officer rights.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Marine.Common;

namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
	public class WorkPlanningCurrentUserDetail
	{
		public string UsrId { get; set; }
		public string UsrDisplayName { get; set; }
		/// <summary>
		/// CrwId and CrwTempId at the end are separate crew link fields; both are plain strings and
		/// either may be null.
		/// </summary>
		public string CrwId { get; set; }
		public string CrewForename { get; set; }
		public string CrewMiddlename { get; set; }
		public string CrewSurname { get; set; }
		public string RankId { get; set; }
		public string RankShortCode { get; set; }
		public string Rank { get; set; }
		public List<MaintenanceAttributeLookup> Authorities { get; set; }
		/// <summary>
		/// HasDutyOfficerRights defaults to false when not set.
		/// </summary>
		public bool HasDutyOfficerRights { get; set; }
		public List<WorkPlanningAuthorityDetail> UserAuthorityDetail { get; set; }
		public string CrwTempId { get; set; }
	}
}
