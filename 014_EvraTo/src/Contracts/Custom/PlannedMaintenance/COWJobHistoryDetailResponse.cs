/*
 * Describes one job in a job history list. The job carries PpwId and its source, the task name and
 * job number, and the plan, due, estimated, actual and closed dates. It also carries the rejected,
 * stopped and cancelled stamps, status and work order status, location, performing authority, job
 * type, risk factor, JSA/permit/HSE required-versus-mapped flags, linked JSA status and linked
 * e-permits. Most members also appear in COWPendingJsaApprovalDetailResponse and
 * COWPendingPermitApprovalDetailResponse under the same wire names. Members with EmitDefaultValue
 * = false drop null and false, while those without it are always written.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.Framework.Common.Model.Marine.WorkPlanning;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract(Name = "COWJobHistoryDetailResponse")]
    public class COWJobHistoryDetailResponse
    {

        [DataMember(Name = "PpwId", IsRequired = false, EmitDefaultValue = false)]
        public string PpwId { get; set; }

        [DataMember(Name = "SourceId", IsRequired = false, EmitDefaultValue = false)]
        public string SourceId { get; set; }

        [DataMember(Name = "TaskName", IsRequired = false, EmitDefaultValue = false)]
        public string TaskName { get; set; }

        /// <summary>
        /// Every date in this type is a DateTime?, so an unset date is null rather than
        /// DateTime.MinValue. PlanDate and EstimatedCompletionDate are dropped when null, while
        /// ActualStartDate and the later dates that set no EmitDefaultValue are written as null.
        /// </summary>
        [DataMember(Name = "PlanDate", IsRequired = false, EmitDefaultValue = false)]
        public DateTime? PlanDate { get; set; }

        [DataMember(Name = "EstimatedCompletionDate", IsRequired = false, EmitDefaultValue = false)]
        public DateTime? EstimatedCompletionDate { get; set; }

        [DataMember(Name = "SourceTypeId", IsRequired = false, EmitDefaultValue = false)]
        public string SourceTypeId { get; set; }

        [DataMember(Name = "StatusId", IsRequired = false, EmitDefaultValue = false)]
        public string StatusId { get; set; }

        [DataMember(Name = "StatusDescription", IsRequired = false, EmitDefaultValue = false)]
        public string StatusDescription { get; set; }

        /// <summary>
        /// The performing authority is identified by PerformingAuthorityCrwId together with
        /// PerformingAuthorityCrwIdTp. The three name parts are separate strings and are not joined
        /// here.
        /// </summary>
        [DataMember(Name = "PerformingAuthorityCrwId", IsRequired = false, EmitDefaultValue = false)]
        public string PerformingAuthorityCrwId { get; set; }

        [DataMember(Name = "PerformingAuthorityCrwIdTp", IsRequired = false, EmitDefaultValue = false)]
        public string PerformingAuthorityCrwIdTp { get; set; }

        [DataMember(Name = "PerformingAuthorityForename", IsRequired = false, EmitDefaultValue = false)]
        public string PerformingAuthorityForename { get; set; }

        [DataMember(Name = "PerformingAuthorityMiddlename", IsRequired = false, EmitDefaultValue = false)]
        public string PerformingAuthorityMiddlename { get; set; }

        [DataMember(Name = "PerformingAuthoritySurname", IsRequired = false, EmitDefaultValue = false)]
        public string PerformingAuthoritySurname { get; set; }

        [DataMember(Name = "Location", IsRequired = false, EmitDefaultValue = false)]
        public string Location { get; set; }

        [DataMember(Name = "StatusColor", IsRequired = false, EmitDefaultValue = false)]
        public string StatusColor { get; set; }
        [DataMember(Name = "JobNumber", IsRequired = false, EmitDefaultValue = false)]
        public string JobNumber { get; set; }
        /// <summary>
        /// From LocationId on, several members omit EmitDefaultValue and are therefore serialized
        /// even when null. LocationId sits beside the Location text above.
        /// </summary>
        [DataMember(Name = "LocationId")]
        public string LocationId { get; set; }

        [DataMember(Name = "ActualStartDate")]
        public DateTime? ActualStartDate { get; set; }
        [DataMember(Name = "ActualCompletionDate")]
        public DateTime? ActualCompletionDate { get; set; }
        /// <summary>
        /// The wire name ends in an upper-case ID. Data member names are matched case-sensitively,
        /// so a client must send exactly "SourceHistoryID".
        /// </summary>
        [DataMember(Name = "SourceHistoryID")]
        public string SourceHistoryID { get; set; }

        [DataMember(Name = "DueDate")]
        public DateTime? DueDate { get; set; }

        /// <summary>
        /// These are the same PstId, PgrId, PtrId and PjbId keys as in the pending approval
        /// responses, but here they are always written, including when null.
        /// </summary>
        [DataMember(Name = "PstId")]
        public string PstId { get; set; }

        [DataMember(Name = "PgrId")]
        public string PgrId { get; set; }

        [DataMember(Name = "PtrId")]
        public string PtrId { get; set; }

        [DataMember(Name = "PjbId")]
        public string PjbId { get; set; }

        /// <summary>
        /// WorkOrderStatusId and WorkOrderStatus are a status pair separate from StatusId and
        /// StatusDescription above, and the two pairs travel independently.
        /// </summary>
        [DataMember(Name = "WorkOrderStatusId")]
        public string WorkOrderStatusId { get; set; }

        [DataMember(Name = "WorkOrderStatus")]
        public string WorkOrderStatus { get; set; }

        [DataMember(Name = "JobTypeId", IsRequired = false, EmitDefaultValue = false)]
        public string JobTypeId { get; set; }

        [DataMember(Name = "ComponentName", IsRequired = false, EmitDefaultValue = false)]
        public string ComponentName { get; set; }

        [DataMember(Name = "JobType", IsRequired = false, EmitDefaultValue = false)]
        public string JobType { get; set; }

        [DataMember(Name = "JobTypeDescription", IsRequired = false, EmitDefaultValue = false)]
        public string JobTypeDescription { get; set; }

        [DataMember(Name = "MlaIdRiskFactor", IsRequired = false, EmitDefaultValue = false)]
        public string MlaIdRiskFactor { get; set; }
        /// <summary>
        /// RiskFactor is a string here, unlike the int? RiskFactor of
        /// COWAwaitingAreaAuthorityApprovalResponse, so the two types are not interchangeable for
        /// that member.
        /// </summary>
        [DataMember(Name = "RiskFactor")]
        public string RiskFactor { get; set; }
        [DataMember(Name = "RiskFactorDescription")]
        public string RiskFactorDescription { get; set; }
        [DataMember(Name = "RiskFactorDetails")]
        public string RiskFactorDetails { get; set; }
        [DataMember(Name = "ClosedDate")]
        public DateTime? ClosedDate { get; set; }
        [DataMember(Name = "ClosedByUser")]
        public string ClosedByUser { get; set; }
        [DataMember(Name = "WorkOrderIndicationTypeId")]
        public string WorkOrderIndicationTypeId { get; set; }
        [DataMember(Name = "ParentPpwId", IsRequired = false, EmitDefaultValue = false)]
        public string ParentPpwId { get; set; }
        /// <summary>
        /// Each Is...Required flag is followed by an Is...Mapped flag for JSA, permit and HSE. All
        /// six are plain bools with EmitDefaultValue = false, so only true values appear on the
        /// wire.
        /// </summary>
        [DataMember(Name = "IsJsaRequired", IsRequired = false, EmitDefaultValue = false)]
        public bool IsJsaRequired { get; set; }
        [DataMember(Name = "IsJsaMapped", IsRequired = false, EmitDefaultValue = false)]
        public bool IsJsaMapped { get; set; }

        [DataMember(Name = "IsPermitRequired", IsRequired = false, EmitDefaultValue = false)]
        public bool IsPermitRequired { get; set; }
        [DataMember(Name = "IsPermitMapped", IsRequired = false, EmitDefaultValue = false)]
        public bool IsPermitMapped { get; set; }

        [DataMember(Name = "IsHseRequired", IsRequired = false, EmitDefaultValue = false)]
        public bool IsHseRequired { get; set; }
        [DataMember(Name = "IsHseMapped", IsRequired = false, EmitDefaultValue = false)]
        public bool IsHseMapped { get; set; }

        /// <summary>
        /// LinkedJsaNumber, LinkedJsaStatusId and LinkedJsaStatusName describe the linked JSA and
        /// are left out when null.
        /// </summary>
        [DataMember(Name = "LinkedJsaNumber", IsRequired = false, EmitDefaultValue = false)]
        public string LinkedJsaNumber { get; set; }

        [DataMember(Name = "LinkedJsaStatusId", IsRequired = false, EmitDefaultValue = false)]
        public string LinkedJsaStatusId { get; set; }

        [DataMember(Name = "LinkedJsaStatusName", IsRequired = false, EmitDefaultValue = false)]
        public string LinkedJsaStatusName { get; set; }
        /// <summary>
        /// The rejected, work-stopped and work-cancelled groups each pair a name, an id and a date.
        /// None of them sets EmitDefaultValue, so unset values are sent as null.
        /// </summary>
        [DataMember(Name = "RejectedBy")]
        public string RejectedBy { get; set; }
        [DataMember(Name = "RejectedById")]
        public string RejectedById { get; set; }
        [DataMember(Name = "RejectedOn")]
        public DateTime? RejectedOn { get; set; }
        [DataMember(Name = "WorkStoppedBy")]
        public string WorkStoppedBy { get; set; }
        [DataMember(Name = "WorkStoppedById")]
        public string WorkStoppedById { get; set; }
        [DataMember(Name = "WorkStoppedOn")]
        public DateTime? WorkStoppedOn { get; set; }
        /// <summary>
        /// Holds LinkedWorkPlanningEPermitResponse items from the WorkPlanning model. The list is
        /// always written, so a null list appears as an explicit null rather than being left out.
        /// </summary>
        [DataMember(Name = "LinkedEPermitDetails")]
        public List<LinkedWorkPlanningEPermitResponse> LinkedEPermitDetails { get; set; }
        [DataMember(Name = "WorkCancelledBy")]
        public string WorkCancelledBy { get; set; }
        [DataMember(Name = "WorkCancelledById")]
        public string WorkCancelledById { get; set; }
        [DataMember(Name = "WorkCancelledOn")]
        public DateTime? WorkCancelledOn { get; set; }
    }
}
