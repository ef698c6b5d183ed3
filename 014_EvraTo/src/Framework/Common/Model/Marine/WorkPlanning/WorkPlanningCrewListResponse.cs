/*
 * Describes one crew row for a work plan: crew and temp ids, rank and department, the Other...
 * fields for identity number, name, position and company, notes, toolbox meeting answers and
 * acknowledgement.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
	public class WorkPlanningCrewListResponse
	{
		public string WpcId { get; set; } //WpcId
		public string DeptId { get; set; } //DeptId
		public string DepartmentShortCode { get; set; }
		public string Department { get; set; }
		public string CrewId { get; set; } //CrewId
		public string CrewTempId { get; set; } //CrewTempId
		public string LastName { get; set; }
		public string FirstName { get; set; }
		public string RankId { get; set; } //RankId
		public string RankShortCode { get; set; }
		public string Rank { get; set; }
		public string OtherIdentityNo { get; set; } //OtherIdentityNo
		public string OtherCrewName { get; set; } //OtherCrewName
		public string OtherPosition { get; set; } //OtherPosition
		public string OtherCompany { get; set; } //OtherCompany
		public string Notes { get; set; } //Notes
		/// <summary>
		/// The meeting, instruction, satisfaction and acknowledgement answers are nullable, so null
		/// means not answered, which differs from false.
		/// </summary>
		public bool? IsMeetingAttended { get; set; } //IsMeetingAttended
		public bool? IsInstructionUnderstood { get; set; } //IsInstructionUnderstood
		public bool? IsSatisfied { get; set; } //IsSatisfied
		public string ToolboxComments { get; set; } //ToolboxComments
		public bool? IsAcknowledged { get; set; } //IsAcknowledged
		/// <summary>
		/// IsDeleted is a plain bool that defaults to false; this row type also appears in
		/// UpdateWorkPlanningStatusRequest.CrewList and WorkPlanningDetailResponse.CrewList.
		/// </summary>
		public bool IsDeleted { get; set; } //IsDeleted
		/// <summary>
		/// AcknowledgedOn is a nullable date kept beside IsAcknowledged, and nothing here requires
		/// the two to agree.
		/// </summary>
		public DateTime? AcknowledgedOn { get; set; }
	}


}
