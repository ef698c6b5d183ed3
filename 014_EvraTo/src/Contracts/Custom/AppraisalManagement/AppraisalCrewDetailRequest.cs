/*
 * Carries the filters for a crew appraisal listing: a vessel, a date window, free text, a rank,
 * and flags for crew-structure, parent-node and team selection.
 */
using System;

namespace EvraTo.Contracts.Custom.AppraisalManagement
{
	public class AppraisalCrewDetailRequest
	{
		public string VesId { get; set; }
		/// <summary>
		/// Both ends of the window are nullable, so either may be left unset.
		/// </summary>
		public DateTime? FromDate { get; set; }
		public DateTime? ToDate { get; set; }
		public string FilterText { get; set; }
		public string RankId { get; set; }
		public bool IsCrewStructureApplicable { get; set; }
		public bool IsParentNodeSelected { get; set; }
		public string CthId { get; set; }
		public bool IsShowSelectedTeam { get; set; }
		public bool IsShowUnassignedCrew { get; set; }
	}
}
