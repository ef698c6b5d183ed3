/*
 * Describes one work plan in full: task, dates, responsible and performing crew, department,
 * status and required or mapped flags, plus nested checklist, task breakdown, crew list, attribute
 * values, approval details, current user and related jobs. It shares several names with
 * UpdateWorkPlanningStatusRequest, such as ApprovalDetails, CrewList, IsDraftMode, MaxRiskFactor,
 * LinkedJsaId, EstimatedCompletionDate, CrewMeetingDate and CrewAcknowledgedOn. The duty-officer
 * fields are named differently: DutyOfficerInformed and DutyOfficerInformedComments here, against
 * InformedDutyOfficer and InformedDutyOfficerComments there.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.PlannedMaintenance;

namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
	public class WorkPlanningDetailResponse
	{
		public string PpwId { get; set; }
		public string VesselId { get; set; }
		public string SourceId { get; set; }
		public string SourceHistoryId { get; set; }
		public string TaskName { get; set; }
		public DateTime? PlanDate { get; set; }
		public DateTime? ToDate { get; set; }
		public DateTime? EstimatedCompletionDate { get; set; }
		public string ResponsibleCrewId { get; set; }
		public string ResponsibleCrewIdTp { get; set; }
		public string ResponsibleCrewForename { get; set; }
		public string ResponsibleCrewMiddlename { get; set; }
		public string ResponsibleCrewSurname { get; set; }
		public string ResponsibleRankId { get; set; }
		public string ResponsibleRank { get; set; }
		public string ResponsibleRankShortCode { get; set; }
		public string DepartmentId { get; set; }
		public string DepartmentName { get; set; }
		public string DepartmentShortCode { get; set; }
		public string TaskDescription { get; set; }
		public string SourceTypeId { get; set; }
		public string SourceType { get; set; }
		public string StatusId { get; set; }
		public string StatusDescription { get; set; }
		/// <summary>
		/// Unlike WorkPlannedDetailResponse, this type has IsDeleted and lacks the JSA and MOC
		/// approved flags; each required and mapped flag defaults to false.
		/// </summary>
		public bool IsDeleted { get; set; }
		public bool IsJsaRequired { get; set; }
		public bool IsJsaMapped { get; set; }
		public bool IsPermitRequired { get; set; }
		public bool IsPermitMapped { get; set; }
		public bool IsHseRequired { get; set; }
		public bool IsHseMapped { get; set; }
		public bool IsMocRequired { get; set; }
		public bool IsMocMapped { get; set; }
		public List<WorkPlanningChecklistResponse> Checklist { get; set; }
		public List<WorkPlanningTaskBreakdownResponse> TaskBreakdownList { get; set; }
		public List<WorkPlanningCrewListResponse> CrewList { get; set; }
		public string PerformingAuthorityCrwId { get; set; }
		public string PerformingAuthorityCrwIdTp { get; set; }
		public string PerformingAuthorityForename { get; set; }
		public string PerformingAuthorityMiddlename { get; set; }
		public string PerformingAuthoritySurname { get; set; }
		public string PerformingAuthorityRnkId { get; set; }
		public string PerformingAuthorityRnkShortCode { get; set; }
		public string PerformingAuthorityRank { get; set; }
		public string LocationId { get; set; }
		/// <summary>
		/// MaxRiskFactor and RiskFactor are both nullable ints, distinct from the MlaIdRiskFactor
		/// string and its name and details text.
		/// </summary>
		public int? MaxRiskFactor { get; set; }
		public List<WorkPlanningAttributeValueResponse> AttributeValues { get; set; }
		public List<WorkPlanningApprovalDetailResponse> ApprovalDetails { get; set; }
		public string JobNumber { get; set; }
		public bool IsDraftMode { get; set; }
		public DateTime? ActualStartDate { get; set; }
		public DateTime? ActualCompletionDate { get; set; }
		public string MlaIdRiskFactor { get; set; }
		public string RiskFactorName { get; set; }
		public string RiskFactorDetails { get; set; }
		public int? RiskFactor { get; set; }
		public string LinkedJsaId { get; set; }
		/// <summary>
		/// Nests the current user's crew, rank, authority and duty-officer details inside each work
		/// plan detail.
		/// </summary>
		public WorkPlanningCurrentUserDetail WorkPlanningCurrentUserDetail { get; set; }
		public string StatusColor { get; set; }
		public bool DutyOfficerInformed { get; set; }
		public string DutyOfficerInformedComments { get; set; }
		public string DutyOfficerInformedByUser { get; set; }
		public string DutyOfficerInformedByUserRole { get; set; }
		/// <summary>
		/// RelatedJobs uses COWRelatedJobsDetailResponse from the planned maintenance contracts
		/// namespace imported above.
		/// </summary>
		public List<COWRelatedJobsDetailResponse> RelatedJobs { get; set; }
		public DateTime? CrewMeetingDate { get; set; }
		public string MlaIdCommunicationProtocol { get; set; }
		public string CommunicationProtocolDesc { get; set; }
		/// <summary>
		/// CrewMeetingDate and CrewAcknowledgedOn are nullable, so they stay null until set.
		/// </summary>
		public DateTime? CrewAcknowledgedOn { get; set; }
	}
}
