/*
 * Describes one approval entry for a work plan: the authority and its status, the approver as crew
 * and as user, remarks and a deleted flag, plus display fields for names, rank, role and
 * authority.
 */
namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
	public class WorkPlanningApprovalDetailResponse
	{
		public string PpdId { get; set; } //PpdId
		public string VesId { get; set; } //VesId
		public string PpwId { get; set; } //PpwId
		public string MlaIdPermitAuthority { get; set; } //MlaIdPermitAuthority
		public string MlaIdAuthorityStatus { get; set; } //MlaIdAuthorityStatus
		public string ApproverCrwId { get; set; } //ApproverCrwId
		public string ApproverCrwIdTemp { get; set; } //ApproverCrwIdTemp
		public string ApproverCrwRnkId { get; set; } //ApproverCrwRnkId
		public string ApproverUsrId { get; set; } //ApproverUsrId
		public string ApproverUsrRoleId { get; set; } //ApproverUsrRoleId
		public string Remarks { get; set; } //Remarks
		/// <summary>
		/// IsDeleted is a plain bool defaulting to false, so a new entry counts as live unless set.
		/// </summary>
		public bool IsDeleted { get; set; } //IsDeleted
		/// <summary>
		/// The name, rank, role and authority text fields sit beside the matching id fields above,
		/// and nothing here keeps the two in step.
		/// </summary>
		public string ApproverCrwForename { get; set; }
		public string ApproverCrwMiddlename { get; set; }
		public string ApproverCrwSurname { get; set; }
		public string ApproverRnkShortCode { get; set; }
		public string ApproverRank { get; set; }
		public string ApproverUserName { get; set; }
		public string ApproverUsrRole { get; set; }
		public string AuthorityName { get; set; }
	}
}
