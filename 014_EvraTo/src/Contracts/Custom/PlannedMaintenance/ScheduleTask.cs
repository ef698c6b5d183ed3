/*
 * Gathers everything about one scheduled task: component identity and criticality, counter flags
 * and last counter readings, responsible and approver ranks, tolerance, next due date and interval
 * values, and work order and reschedule status. It also holds nested lists of ranks, spare parts,
 * CBM parameters, conditions and trigger jobs, documents, permits, round parameters and
 * certificate mappings. It has only auto-properties, so whatever builds an instance must fill
 * every field, and nothing is derived.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ScheduleTask
    {
        public string PstId { get; set; }

        public string PtrId { get; set; }

        public string PgrId { get; set; }

        public string ComponentName { get; set; }

        public string Position { get; set; }

        public string ClassCode { get; set; }

        public string ComponentType { get; set; }

        public string Maker { get; set; }

        /// <summary>
        /// These four nullable bools keep "unknown" distinct from false. IsDeleted, IsCompletedOnce
        /// and the Jsa flags below cannot, because they read false when unset.
        /// </summary>
        public bool? IsCritical { get; set; }

        public bool? IsRunningHoursCounter { get; set; }

        public bool? IsRevolutionCounter { get; set; }

        public bool? IsEventCounter { get; set; }

        public string ResponsibleDepartmentId { get; set; }

        public string ResponsibleDepartment { get; set; }

        public string ResponsibleRankId { get; set; }

        public string ResponsibleRank { get; set; }

        public string ResponsibleRankShortCode { get; set; }

        public string ApproverRankId { get; set; }

        public string ApproverRank { get; set; }

        public string ApproverRankShortCode { get; set; }

        public string StaffTypeId { get; set; }

        public string StaffType { get; set; }

        /// <summary>
        /// This is not nullable, so it reads DateTime.MinValue when never assigned. IsCompletedOnce
        /// is a separate flag and is not derived from this date.
        /// </summary>
        public DateTime LastCompleteDate { get; set; }

        /// <summary>
        /// Each nullable counter reading can be null regardless of the matching counter flag above.
        /// </summary>
        public int? LastRunningHours { get; set; }

        public int? LastRevolution { get; set; }

        public int? LastEvent { get; set; }

        public string ToleranceTypeId { get; set; }

        public string ToleranceType { get; set; }

        /// <summary>
        /// ToleranceValue and ToleranceToValue are independent nullable ints, and the class sets no
        /// bound or order between them.
        /// </summary>
        public int? ToleranceValue { get; set; }

        public int? ToleranceToValue { get; set; }

        /// <summary>
        /// Every list property in this class starts null. Callers get an empty list only if they
        /// assign one.
        /// </summary>
        public List<TaskMappedRanks> TaskMappedRanks { get; set; }

        public List<TaskSparePart> TaskSparePart { get; set; }

        public List<CBMTaskParameterValue> CBMTaskParameterValue { get; set; }

        public List<CBMConditionalTriggerJob> CBMConditionalTriggerJob { get; set; }

        public bool IsDeleted { get; set; }

        public DateTime? NextDueDate { get; set; }

        public string NextDueDateIntervalType { get; set; }

        public string PttId { get; set; }

        public List<CBMTaskCondition> CBMTaskConditions { get; set; }

        public List<ScheduleTaskDocument> Documents { get; set; }
        /// <summary>
        /// A single nested object rather than a list, null unless assigned.
        /// </summary>
        public ScheduleTaskExtraInfo ExtraInfo { get; set; }
        public List<TaskIntervalValue> TaskIntervalValues { get; set; }
        public string JobScheduleId { get; set; }
        public string ScheduleBasedOnId { get; set; }
        public string JobIntervalTypeId { get; set; }
        public bool IsCompletedOnce { get; set; }
        public string ScheduleTaskIntervalType { get; set; }
        public string MlaIndicationTypeId { get; set; }
        public bool JsaRequired { get; set; }
        public bool JsaPermitRequired { get; set; }
        public string MappedJsaId { get; set; }
        public List<WorkOrderPermitParameter> WorkOrderPermitList { get; set; }
        public List<RoundsJobParameter> RoundJobParameters { get; set; }

        public string WorkOrderStatusId { get; set; }

        public string WorkOrderStatusShortCode { get; set; }

        public string WorkOrderStatusDescription { get; set; }

        public string RescheduleStatusId { get; set; }

        public string RescheduleStatusShortCode { get; set; }

        public string RescheduleStatusDescription { get; set; }
        /// <summary>
        /// Nullable and held apart from NextDueDate. Nothing links the two values.
        /// </summary>
        public DateTime? FromRangeDueDate { get; set; }

        public string PwoId { get; set; }
        public List<CertificateMappingDetail> CertificateMappingDetail { get; set; }

        public bool ToolsAndJigsRequired { get; set; }

        public bool CertificationAndTrainingRequired { get; set; }

        /// <summary>
        /// A nullable bool, so it has three states: true, false or unset.
        /// </summary>
        public bool? GoThroughControlOfWork { get; set; }
    }
}
