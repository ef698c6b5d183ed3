/*
 * Describes one scheduled maintenance task of a component in full. It covers job ids and type,
 * interval and schedule settings, approval and criticality flags, responsible and approver rank
 * data, and last completion readings. It also covers tolerance, the next due date, and nested
 * lists of mapped ranks, spare parts, interval values, condition-based data, documents, permits,
 * round parameters and certificate mappings, plus work order and reschedule status. It only holds
 * data: nothing here computes NextDueDate or keeps the lists in step with their scalar companions.
 * Most members drop defaults on output, but those from WorkOrderStatusShortCode on, except
 * CertificateMappingDetail, set no EmitDefaultValue and are always written.
 */
using System; 
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.Contracts.Custom.Inspections;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract(Name = "ComponentScheduleTask")]
    public class ComponentScheduleTask
    {

        /// <summary>
        /// PjbId, PstId and PgrId are the same key names used in the COW response types, and here
        /// all three are dropped when null.
        /// </summary>
        [DataMember(Name = "PjbId", IsRequired = false, EmitDefaultValue = false)]
        public string PjbId { get; set; }
        [DataMember(Name = "PstId", IsRequired = false, EmitDefaultValue = false)]
        public string PstId { get; set; }
        [DataMember(Name = "PgrId", IsRequired = false, EmitDefaultValue = false)]
        public string PgrId { get; set; }
        [DataMember(Name = "JobName", IsRequired = false, EmitDefaultValue = false)]
        public string JobName { get; set; }

        [DataMember(Name = "JobTypeId", IsRequired = false, EmitDefaultValue = false)]
        public string JobTypeId { get; set; }

        [DataMember(Name = "JobTypeShortCode ", IsRequired = false, EmitDefaultValue = false)]
        public string JobTypeShortCode { get; set; }
        [DataMember(Name = "JobIntervalTypeId", IsRequired = false, EmitDefaultValue = false)]
        public string JobIntervalTypeId { get; set; }
        [DataMember(Name = "JobIntervalType", IsRequired = false, EmitDefaultValue = false)]
        public string JobIntervalType { get; set; }
        [DataMember(Name = "JobClassId", IsRequired = false, EmitDefaultValue = false)]
        public string JobClassId { get; set; }
        [DataMember(Name = "JobScheduleId", IsRequired = false, EmitDefaultValue = false)]
        public string JobScheduleId { get; set; }
        [DataMember(Name = "ScheduleBasedOnId", IsRequired = false, EmitDefaultValue = false)]
        public string ScheduleBasedOnId { get; set; }
        /// <summary>
        /// Criticality and IsCritical are two separate bool? members with no link between them in
        /// this type. Each keeps three states, and only null is omitted.
        /// </summary>
        [DataMember(Name = "Criticality", IsRequired = false, EmitDefaultValue = false)]
        public bool? Criticality { get; set; }
        [DataMember(Name = "HSEAssessment", IsRequired = false, EmitDefaultValue = false)]
        public bool? HSEAssessment { get; set; }
        /// <summary>
        /// RequiredOfficeApproval and RequiredHODApproval are nullable, so false is still sent and
        /// only null is dropped.
        /// </summary>
        [DataMember(Name = "RequiredOfficeApproval", IsRequired = false, EmitDefaultValue = false)]
        public bool? RequiredOfficeApproval { get; set; }
        [DataMember(Name = "RequiredHODApproval", IsRequired = false, EmitDefaultValue = false)]
        public bool? RequiredHODApproval { get; set; }
        [DataMember(Name = "IsCritical", IsRequired = false, EmitDefaultValue = false)]
        public bool? IsCritical { get; set; }
        [DataMember(Name = "ResponsibleDepartmentId", IsRequired = false, EmitDefaultValue = false)]
        public string ResponsibleDepartmentId { get; set; }
        [DataMember(Name = "ResponsibleDepartment", IsRequired = false, EmitDefaultValue = false)]
        public string ResponsibleDepartment { get; set; }
        [DataMember(Name = "ResponsibleRankId", IsRequired = false, EmitDefaultValue = false)]
        public string ResponsibleRankId { get; set; }
        [DataMember(Name = "ResponsibleRank", IsRequired = false, EmitDefaultValue = false)]
        public string ResponsibleRank { get; set; }
        [DataMember(Name = "ResponsibleRankShortCode", IsRequired = false, EmitDefaultValue = false)]
        public string ResponsibleRankShortCode { get; set; }
        /// <summary>
        /// The approver rank travels as an id, a name and a short code, like the responsible rank
        /// above. The three are independent strings, and any of them may be missing.
        /// </summary>
        [DataMember(Name = "ApproverRankId", IsRequired = false, EmitDefaultValue = false)]
        public string ApproverRankId { get; set; }
        [DataMember(Name = "ApproverRank", IsRequired = false, EmitDefaultValue = false)]
        public string ApproverRank { get; set; }
        [DataMember(Name = "ApproverRankShortCode", IsRequired = false, EmitDefaultValue = false)]
        public string ApproverRankShortCode { get; set; }
        [DataMember(Name="StaffTypeId", IsRequired = false, EmitDefaultValue = false)]
        public string StaffTypeId { get; set; }
        [DataMember(Name="StaffType", IsRequired = false, EmitDefaultValue = false)]
        public string StaffType { get; set; }
        /// <summary>
        /// A non-nullable DateTime, whose default DateTime.MinValue is not serialized. A reader
        /// that finds no element gets DateTime.MinValue, not null.
        /// </summary>
        [DataMember(Name = "LastCompleteDate", IsRequired = false, EmitDefaultValue = false)]
        public DateTime LastCompleteDate { get; set; }
        /// <summary>
        /// LastRunningHours, LastRevolution and LastEvent are int?, so a reading of 0 is written
        /// and only an unset reading is omitted.
        /// </summary>
        [DataMember(Name = "LastRunningHours", IsRequired = false, EmitDefaultValue = false)]
        public int? LastRunningHours { get; set; }
        [DataMember(Name = "LastRevolution", IsRequired = false, EmitDefaultValue = false)]
        public int? LastRevolution { get; set; }
        [DataMember(Name = "LastEvent", IsRequired = false, EmitDefaultValue = false)]
        public int? LastEvent { get; set; }
        [DataMember(Name = "ToleranceTypeId", IsRequired = false, EmitDefaultValue = false)]
        public string ToleranceTypeId { get; set; }
        [DataMember(Name = "ToleranceType", IsRequired = false, EmitDefaultValue = false)]
        public string ToleranceType { get; set; }
        /// <summary>
        /// ToleranceValue and ToleranceToValue are independent int? values, so 0 is written and
        /// only null is left out.
        /// </summary>
        [DataMember(Name = "ToleranceValue", IsRequired = false, EmitDefaultValue = false)]
        public int? ToleranceValue { get; set; }
        [DataMember(Name = "ToleranceToValue", IsRequired = false, EmitDefaultValue = false)]
        public int? ToleranceToValue { get; set; }
        /// <summary>
        /// When IsDeleted is false it is never serialized, so only tasks marked deleted carry the
        /// element.
        /// </summary>
        [DataMember(Name = "IsDeleted", IsRequired = false, EmitDefaultValue = false)]
        public bool IsDeleted { get; set; }
        /// <summary>
        /// NextDueDate is stored, not computed here, and NextDueDateIntervalType is the string sent
        /// beside it.
        /// </summary>
        [DataMember(Name = "NextDueDate", IsRequired = false, EmitDefaultValue = false)]
        public DateTime? NextDueDate { get; set; }
        [DataMember(Name = "NextDueDateIntervalType", IsRequired = false, EmitDefaultValue = false)]
        public string NextDueDateIntervalType { get; set; }
        /// <summary>
        /// Each nested list from here down is omitted when null and written empty when empty, so a
        /// reader must handle both null and empty.
        /// </summary>
        [DataMember(Name ="TaskMappedRanks",IsRequired = false, EmitDefaultValue = false)]
        public List<TaskMappedRanks> TaskMappedRanks { get; set; }
        [DataMember(Name = "TaskSparePart", IsRequired = false, EmitDefaultValue = false)]
        public List<TaskSparePart> TaskSparePart { get; set; }

        [DataMember(Name = "TaskIntervalValue", IsRequired = false, EmitDefaultValue = false)]
        public List<TaskIntervalValue> TaskIntervalValue { get; set; }
        [DataMember(Name = "SystemArea", IsRequired = false, EmitDefaultValue = false)]
        public string SystemArea { get; set; }
        [DataMember(Name = "JobType", IsRequired = false, EmitDefaultValue = false)]
        public string JobType { get; set; }
        [DataMember(Name = "CbtId", IsRequired = false, EmitDefaultValue = false)]
        public string CbtId { get; set; }
        [DataMember(Name = "VesId", IsRequired = false, EmitDefaultValue = false)]
        public string VesId { get; set; }
        [DataMember(Name = "PjcId", IsRequired = false, EmitDefaultValue = false)]
        public string PjcId { get; set; }
        [DataMember(Name = "PjlId", IsRequired = false, EmitDefaultValue = false)]
        public string PjlId { get; set; }
        /// <summary>
        /// JobIntervalValues is a second interval list beside TaskIntervalValue above, and the two
        /// are carried without any syncing between them.
        /// </summary>
        [DataMember(Name = "JobIntervalValues", IsRequired = false, EmitDefaultValue = false)]
        public List<JobIntervalValue> JobIntervalValues { get; set; }

        /// <summary>
        /// ReportFormRequired is a bool? and keeps an explicit false, while
        /// ReportFormDataMigrationRequired below is a plain bool whose false is dropped.
        /// </summary>
        [DataMember(Name = "ReportFormRequired", IsRequired = false, EmitDefaultValue = false)]
        public bool? ReportFormRequired { get; set; }

        [DataMember(Name = "ReportFormDataMigrationRequired", IsRequired = false, EmitDefaultValue = false)]
        public bool ReportFormDataMigrationRequired { get; set; }

        /// <summary>
        /// JobDescription and ExtraInfo are single nested objects, each omitted when null.
        /// </summary>
        [DataMember(Name = "JobDescription", IsRequired = false, EmitDefaultValue = false)]
        public JobDescription JobDescription { get; set; }
        [DataMember(Name = "PttId", IsRequired = false, EmitDefaultValue = false)]
        public string PttId { get; set; }

        /// <summary>
        /// CBMTaskConditions, CBMTaskParameterValue, CBMConditionalTriggerJob and the CBMType
        /// string below share a name prefix only, and this type does not tie them together.
        /// </summary>
        [DataMember(Name = "CBMTaskConditions", IsRequired = false, EmitDefaultValue = false)]
        public List<CBMTaskCondition> CBMTaskConditions { get; set; }
        [DataMember(Name = "CBMTaskParameterValue", IsRequired = false, EmitDefaultValue = false)]
        public List<CBMTaskParameterValue> CBMTaskParameterValue { get; set; }

        [DataMember(Name = "CBMConditionalTriggerJob", IsRequired = false, EmitDefaultValue = false)]
        public List<CBMConditionalTriggerJob> CBMConditionalTriggerJob { get; set; }

        [DataMember(Name = "Documents", IsRequired = false, EmitDefaultValue = false)]
        public List<ScheduleTaskDocument> Documents { get; set; }

        [DataMember(Name = "ExtraInfo", IsRequired = false, EmitDefaultValue = false)]
        public ScheduleTaskExtraInfo ExtraInfo { get; set; }

        [DataMember(Name = "CBMType", IsRequired = false, EmitDefaultValue = false)]
        public string CBMType { get; set; }
        /// <summary>
        /// IsCompletedOnce, IsJobApproved, JsaRequired and JsaPermitRequired are plain bools, so
        /// when false they are left out and read back as false.
        /// </summary>
        [DataMember(Name = "IsCompletedOnce", IsRequired = false, EmitDefaultValue = false)]
        public bool IsCompletedOnce { get; set; }
        [DataMember(Name = "MlaIndicationTypeId", IsRequired = false, EmitDefaultValue = false)]
        public string MlaIndicationTypeId { get; set; }
        [DataMember(Name = "IsJobApproved", IsRequired = false, EmitDefaultValue = false)]
        public bool IsJobApproved { get; set; }
        [DataMember(Name = "JsaRequired", IsRequired = false, EmitDefaultValue = false)]
        public bool JsaRequired { get; set; }
        [DataMember(Name = "JsaPermitRequired", IsRequired = false, EmitDefaultValue = false)]
        public bool JsaPermitRequired { get; set; }
        [DataMember(Name = "MappedJsaId", IsRequired = false, EmitDefaultValue = false)]
        public string MappedJsaId { get; set; }
       
        /// <summary>
        /// The member name and the wire name both read RecommondedPermitList. The list holds
        /// WorkOrderPermitParameter items and is dropped when null.
        /// </summary>
        [DataMember(Name = "RecommondedPermitList", IsRequired = false, EmitDefaultValue = false)]
        public List<WorkOrderPermitParameter> RecommondedPermitList { get; set; }
        [DataMember(Name = "PwoId", IsRequired = false, EmitDefaultValue = false)]
        public string PwoId { get; set; }

        [DataMember(Name = "RoundJobParameters", IsRequired = false, EmitDefaultValue = false)]
        public List<RoundsJobParameter> RoundJobParameters { get; set; }

        /// <summary>
        /// WorkOrderStatusId is dropped when null, but its short code and description below are
        /// always written, including when null.
        /// </summary>
        [DataMember(Name = "WorkOrderStatusId", IsRequired = false, EmitDefaultValue = false)]
        public string WorkOrderStatusId { get; set; }
        [DataMember(Name = "WorkOrderStatusShortCode")]
        public string WorkOrderStatusShortCode { get; set; }
        [DataMember(Name = "WorkOrderStatusDescription")]
        public string WorkOrderStatusDescription { get; set; }
        /// <summary>
        /// The reschedule status comes as an id, a short code and a description, all written even
        /// when null.
        /// </summary>
        [DataMember(Name = "RescheduleStatusId")]
        public string RescheduleStatusId { get; set; }
        [DataMember(Name = "RescheduleStatusShortCode")]
        public string RescheduleStatusShortCode { get; set; }
        [DataMember(Name = "RescheduleStatusDescription")]
        public string RescheduleStatusDescription { get; set; }
        /// <summary>
        /// FromRangeDueDate is a DateTime? that is written even when null, unlike NextDueDate
        /// above.
        /// </summary>
        [DataMember(Name = "FromRangeDueDate")]
        public DateTime? FromRangeDueDate { get; set; }
        /// <summary>
        /// ToolsAndJigsRequired and CertificationAndTrainingRequired are plain bools without
        /// EmitDefaultValue, so false is written explicitly, unlike the other plain bool flags in
        /// this type.
        /// </summary>
        [DataMember(Name = "ToolsAndJigsRequired")]
        public bool ToolsAndJigsRequired { get; set; }
        [DataMember(Name = "CertificationAndTrainingRequired")]
        public bool CertificationAndTrainingRequired { get; set; }
        /// <summary>
        /// CertificateMappingDetail is the only member in this tail that keeps EmitDefaultValue =
        /// false, so it is omitted when null.
        /// </summary>
        [DataMember(Name = "CertificateMappingDetail", IsRequired = false, EmitDefaultValue = false)]
        public List<CertificateMappingDetail> CertificateMappingDetail { get; set; }
		/// <summary>
		/// A bool? that is written in all three states: true, false and an explicit null.
		/// </summary>
		[DataMember(Name="GoThroughControlOfWork")]
        public bool? GoThroughControlOfWork { get; set; }
    }
}
