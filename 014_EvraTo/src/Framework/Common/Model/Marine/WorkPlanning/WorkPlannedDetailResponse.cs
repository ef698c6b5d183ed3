/*
 * Describes one planned work item as a single wide row: task and dates, responsible and performing
 * crew with rank, department, status, required and mapped flags for JSA, permit, HSE and MOC,
 * work-order fields and risk details. Unlike WorkPlanningDetailResponse it holds no checklist,
 * crew list or attribute values, only counts plus the linked e-permit list and the awaiting
 * authority approval list. Each row also carries TotalRecords and vessel fields.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
	public class WorkPlannedDetailResponse
	{
		public string PpwId { get; set; }
		public string SourceId { get; set; }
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
		public string ResponsibleRankShortCode { get; set; }
		public string ResponsibleRank { get; set; }
		public string DepartmentId { get; set; }
		public string DepartmentShortCode { get; set; }
		public string DepartmentName { get; set; }
		public string TaskDescription { get; set; }
		public string SourceTypeId { get; set; }
		public string SourceType { get; set; }
		public string StatusId { get; set; }
		public string KanbanStatusId { get; set; }
		public string StatusDescription { get; set; }
		/// <summary>
		/// Each Is...Required flag pairs with an Is...Mapped flag, and JSA and MOC add an
		/// Is...Approved flag; all are plain bools defaulting to false, so an unset row reads as
		/// not required.
		/// </summary>
		public bool IsJsaRequired { get; set; }
		public bool IsJsaMapped { get; set; }
		public bool IsJsaApproved { get; set; }
		public bool IsPermitRequired { get; set; }
		public bool IsPermitMapped { get; set; }
		public bool IsHseRequired { get; set; }
		public bool IsHseMapped { get; set; }
		public bool IsMocRequired { get; set; }
		public bool IsMocMapped { get; set; }
		public bool IsMocApproved { get; set; }
		/// <summary>
		/// These three counts are nullable, so null means no count was supplied, which differs from
		/// 0.
		/// </summary>
		public int? MeetingNotAttendedCount { get; set; }
		public int? InstructionNotUnderstoodCount { get; set; }
		public int? NotSatisfiedWithPrecautionCount { get; set; }
		/// <summary>
		/// The performing authority has its own crew id, temp id, names and rank fields, parallel
		/// to the Responsible... group above.
		/// </summary>
		public string PerformingAuthorityCrwId { get; set; }
		public string PerformingAuthorityCrwIdTp { get; set; }
		public string PerformingAuthorityForename { get; set; }
		public string PerformingAuthorityMiddlename { get; set; }
		public string PerformingAuthoritySurname { get; set; }
		public string PerformingAuthorityRnkId { get; set; }
		public string PerformingAuthorityRnkShortCode { get; set; }
		public string PerformingAuthorityRank { get; set; }
		public string CreatedBy { get; set; }
		public string Location { get; set; }
		public string StatusColor { get; set; }
		/// <summary>
		/// LinksCount is a plain int, separate from the linked e-permit list and
		/// LinkedAttachmentCount; nothing here ties them together.
		/// </summary>
		public int LinksCount { get; set; }
		public string JobNumber { get; set; }
		public string LinkedJsaStatusId { get; set; }
		public string LinkedJsaStatusName { get; set; }
		public string ActionDescription { get; set; }
		public List<LinkedWorkPlanningEPermitResponse> LinkedEPermitDetails { get; set; }
		public string LocationId { get; set; }
		public DateTime? ActualStartDate { get; set; }
		public DateTime? ActualCompletionDate { get; set; }
		public string SourceHistoryID { get; set; }
		public DateTime? DueDate { get; set; }
		public string PstId { get; set; }
		public string PgrId { get; set; }
		public string PtrId { get; set; }
		public string PjbId { get; set; }
		public string WorkOrderStatusId { get; set; }
		public string WorkOrderStatus { get; set; }
		/// <summary>
		/// WorkOrderJsaRequired is a nullable bool, so unknown stays null, while
		/// WorkOrderJsaPermitRequired below is a plain bool defaulting to false.
		/// </summary>
		public bool? WorkOrderJsaRequired { get; set; }
		public string WorkOrderMappedJsaId { get; set; }
		public string JobIntervalTypeId { get; set; }
		public string WorkOrderIndicationTypeId { get; set; }
		public string JobTypeId { get; set; }
		public bool? IsOffHireLinked { get; set; }
		public string WorkOrderRescheduleStatus { get; set; }
		public string PorId { get; set; }
		public string PorRequestId { get; set; }
		public string DwoId { get; set; }
		public bool HasSimOps { get; set; }
		public DateTime? CrewSignOffDate { get; set; }
		/// <summary>
		/// TotalRecords is held on every item rather than in a separate wrapper, so a total count
		/// travels with each row.
		/// </summary>
		public int TotalRecords { get; set; }
		public string ComponentName { get; set; }
		public string JobType { get; set; }
		public string JobTypeDescription { get; set; }
		public string MlaIdRiskFactor { get; set; }
		/// <summary>
		/// RiskFactor is a string here, while WorkOrderMaxRiskFactor and HseMaxRiskFactor are
		/// nullable ints, so comparing them needs a conversion.
		/// </summary>
		public string RiskFactor { get; set; }
		public string RiskFactorDescription { get; set; }
		public string RiskFactorDetails { get; set; }
		public string WorkOrderResponsibleRankId { get; set; }
		public string WorkOrderResponsibleRankShortCode { get; set; }
		public string WorkOrderResponsibleRankDescription { get; set; }
		public bool WorkOrderJsaPermitRequired { get; set; }
		public bool HasAllocatedSpares { get; set; }
		public bool IsROBLessThanAllocatedQty { get; set; }
		public bool IsRobLessThanReq { get; set; }
		public int? WorkOrderHseMaxRisk { get; set; }
		public string WorkOrderMaxRiskFactorRatId { get; set; }
		public int? WorkOrderMaxRiskFactor { get; set; }
		public string WorkOrderMaxRiskFactorDesc { get; set; }
		public bool WorkOrderHSEAssessmentRequired { get; set; }
		public bool ToolsRequired { get; set; }
		public bool CertificationAndTrainingRequired { get; set; }
		public string RescheduleType { get; set; }
		public int? SafetyPrecautionsCount { get; set; }
		public bool? IsJobCritical { get; set; }
		public string RiskFactorReason { get; set; }
		/// <summary>
		/// The HSE max risk has its own RatId, value and description triplet, matching the
		/// WorkOrderMaxRiskFactor triplet above.
		/// </summary>
		public string HseMaxRiskFactorRatId { get; set; }
		public int? HseMaxRiskFactor { get; set; }
		public string HseMaxRiskFactorDesc { get; set; }
		/// <summary>
		/// Reuses WorkPlanningApprovalDetailResponse rows, the same type that
		/// WorkPlanningDetailResponse.ApprovalDetails holds.
		/// </summary>
		public List<WorkPlanningApprovalDetailResponse> AwaitingAuthorityApprovalDetails { get; set; }
		public bool IsPendingToInformDutyOfficer { get; set; }
		public string LinkedJsaNumber { get; set; }
		public string ClosedByUser { get; set; }
		public DateTime? ClosedDate { get; set; }
		/// <summary>
		/// ParentPpwId holds another PpwId; IsParentNotInList is nullable, so null differs from
		/// false.
		/// </summary>
		public string ParentPpwId { get; set; }
		public int? LinkedAttachmentCount { get; set; }
		public bool IsReopened { get; set; }
		public string VesId { get; set; }
		public string VesselName { get; set; }
		public bool? IsParentNotInList { get; set; }
		public int? RelatedJobsCount { get; set; }
		public bool? IsPreviouslyWorkStopped { get; set; }
	}
}
