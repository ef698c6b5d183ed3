/*
 * Describes a work plan's progress tracker: WorkPlanningTrackerDetailResponse holds one list of
 * step rows and one list of unapproved log entries. Each step row carries its audit log ids,
 * comment, time, creator and role, with flags for in progress, completed and approver step.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
	public class WorkPlanningTrackerDataResponse
	{
		public string TrackerStepName { get; set; }
		public string AuditLogEventId { get; set; }
		public string AuditLogStatusId { get; set; }
		public string AuditLogComment { get; set; }
		public System.DateTime? LogDateTime { get; set; }
		public string CreatedByUser { get; set; }
		public string CreatedByUserRoleName { get; set; }
		public string PalId { get; set; }
		public bool IsCurrentStepInProgress { get; set; }
		public string AuditLogNewId { get; set; }
		public bool IsCurrentStepCompleted { get; set; }
		public string CurrentStatusId { get; set; }
		public bool IsApproverStep { get; set; }
	}
	public class WorkPlanningTrackerDetailResponse
	{
		public List<WorkPlanningTrackerDataResponse> TrackerData { get; set; }
		public List<WorkPlanningUnApprovedLogDetail> UnApprovedLogDetail { get; set; }
	}
	/// <summary>
	/// Unapproved entries keep only status, comment, time, creator and role, a subset of the step
	/// row's fields.
	/// </summary>
	public class WorkPlanningUnApprovedLogDetail
	{
		public string StatusId { get; set; }
		public string AuditLogComment { get; set; }
		public System.DateTime? LogDateTime { get; set; }
		public string CreatedByUser { get; set; }
		public string CreatedByUserRoleName { get; set; }
	}
}
