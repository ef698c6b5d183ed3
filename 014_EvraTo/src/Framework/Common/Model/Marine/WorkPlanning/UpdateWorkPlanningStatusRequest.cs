/*
 * Carries a status change for one PpwId on a vessel, bundling approval details and crew rows with
 * draft, risk, duty-officer and date fields.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
	public class UpdateWorkPlanningStatusRequest
	{
		public string PpwId { get; set; }
		public string VesselId { get; set; }
		/// <summary>
		/// These lists reuse the response types, so they share the row shapes of
		/// WorkPlanningDetailResponse.ApprovalDetails and CrewList.
		/// </summary>
		public List<WorkPlanningApprovalDetailResponse> ApprovalDetails { get; set; }
		public List<WorkPlanningCrewListResponse> CrewList { get; set; }
		public bool IsDraftMode { get; set; }
		public int? MaxRiskFactor { get; set; }
		public string LinkedJsaId { get; set; }
		public bool InformedDutyOfficer { get; set; }
		public string InformedDutyOfficerComments { get; set; }
		public DateTime? EstimatedCompletionDate { get; set; }
		public DateTime? CrewMeetingDate { get; set; }
		public DateTime? CrewAcknowledgedOn { get; set; }
	}

}
