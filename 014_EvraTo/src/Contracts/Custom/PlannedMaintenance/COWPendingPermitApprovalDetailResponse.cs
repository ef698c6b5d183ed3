/*
 * Describes one row of pending permit approval detail, with the same members, wire names and
 * serialization settings as COWPendingJsaApprovalDetailResponse under its own contract name. The
 * row covers job ids, task and job number, dates, status and colour, and the performing authority
 * with name parts and PerformingAuthorityRnkId. It also covers work order status, job type and
 * component, the risk factor group, linked JSA data, required/mapped flags and linked e-permits.
 * The two types share no code, so an edit to one is not reflected in the other.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.Framework.Common.Model.Marine.WorkPlanning;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract(Name = "COWPendingPermitApprovalDetailResponse")]
    public class COWPendingPermitApprovalDetailResponse
    {
        #region Datamember

        /// <summary>
        /// Members through LinkedJsaStatusName use EmitDefaultValue = false, so any that are null
        /// are absent from the output and come back as null.
        /// </summary>
        [DataMember(Name = "PpwId", IsRequired = false, EmitDefaultValue = false)]
        public string PpwId { get; set; }

        [DataMember(Name = "SourceId", IsRequired = false, EmitDefaultValue = false)]
        public string SourceId { get; set; }

        [DataMember(Name = "TaskName", IsRequired = false, EmitDefaultValue = false)]
        public string TaskName { get; set; }

        /// <summary>
        /// DateTime? keeps unset dates as null on both ends, and with EmitDefaultValue = false a
        /// null date is simply not written.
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
        /// PerformingAuthorityCrwId and PerformingAuthorityCrwIdTp together identify the crew
        /// member. The forename, middle name and surname are separate strings, and any of them may
        /// be absent.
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

        [DataMember(Name = "PerformingAuthorityRnkId", IsRequired = false, EmitDefaultValue = false)]
        public string PerformingAuthorityRnkId { get; set; }

        /// <summary>
        /// StatusColor arrives as a ready string, independent of StatusId in this type.
        /// </summary>
        [DataMember(Name = "StatusColor", IsRequired = false, EmitDefaultValue = false)]
        public string StatusColor { get; set; }

        [DataMember(Name = "JobNumber", IsRequired = false, EmitDefaultValue = false)]
        public string JobNumber { get; set; }

        /// <summary>
        /// The linked JSA status pair is carried in the permit detail too, along with
        /// LinkedJsaRefNo and LinkedJsaUpdatedSite below.
        /// </summary>
        [DataMember(Name = "LinkedJsaStatusId", IsRequired = false, EmitDefaultValue = false)]
        public string LinkedJsaStatusId { get; set; }

        [DataMember(Name = "LinkedJsaStatusName", IsRequired = false, EmitDefaultValue = false)]
        public string LinkedJsaStatusName { get; set; }

        /// <summary>
        /// DueDate and the later members that lack EmitDefaultValue are always serialized, so a
        /// null DueDate or key shows up as an explicit null.
        /// </summary>
        [DataMember(Name = "DueDate")]
        public DateTime? DueDate { get; set; }

        [DataMember(Name = "PstId")]
        public string PstId { get; set; }

        [DataMember(Name = "PgrId")]
        public string PgrId { get; set; }

        [DataMember(Name = "PtrId")]
        public string PtrId { get; set; }

        [DataMember(Name = "PjbId")]
        public string PjbId { get; set; }

        [DataMember(Name = "JobTypeId", IsRequired = false, EmitDefaultValue = false)]
        public string JobTypeId { get; set; }

        [DataMember(Name = "ComponentName", IsRequired = false, EmitDefaultValue = false)]
        public string ComponentName { get; set; }

        [DataMember(Name = "JobType", IsRequired = false, EmitDefaultValue = false)]
        public string JobType { get; set; }

        [DataMember(Name = "JobTypeDescription", IsRequired = false, EmitDefaultValue = false)]
        public string JobTypeDescription { get; set; }

        /// <summary>
        /// MlaIdRiskFactor is the only member of the risk group that is dropped when null.
        /// RiskFactor, RiskFactorDescription and RiskFactorDetails are strings written even when
        /// null.
        /// </summary>
        [DataMember(Name = "MlaIdRiskFactor", IsRequired = false, EmitDefaultValue = false)]
        public string MlaIdRiskFactor { get; set; }
        [DataMember(Name = "RiskFactor")]
        public string RiskFactor { get; set; }
        [DataMember(Name = "RiskFactorDescription")]
        public string RiskFactorDescription { get; set; }
        [DataMember(Name = "RiskFactorDetails")]
        public string RiskFactorDetails { get; set; }

        /// <summary>
        /// An int? with no EmitDefaultValue setting, so both 0 and null are written, and a reader
        /// sees null when there is no reference.
        /// </summary>
        [DataMember(Name = "LinkedJsaRefNo")]
        public int? LinkedJsaRefNo { get; set; }
        [DataMember(Name = "LinkedJsaUpdatedSite")]
        public string LinkedJsaUpdatedSite { get; set; }

        /// <summary>
        /// Six plain bools in required/mapped pairs for JSA, HSE and permit. False is never
        /// emitted, so a serialized row lists only the flags that are true.
        /// </summary>
        [DataMember(Name = "IsJsaRequired", IsRequired = false, EmitDefaultValue = false)]
        public bool IsJsaRequired { get; set; }
        [DataMember(Name = "IsJsaMapped", IsRequired = false, EmitDefaultValue = false)]
        public bool IsJsaMapped { get; set; }
        [DataMember(Name = "IsHseRequired", IsRequired = false, EmitDefaultValue = false)]
        public bool IsHseRequired { get; set; }

        [DataMember(Name = "IsHseMapped", IsRequired = false, EmitDefaultValue = false)]
        public bool IsHseMapped { get; set; }

        [DataMember(Name = "IsPermitRequired", IsRequired = false, EmitDefaultValue = false)]
        public bool IsPermitRequired { get; set; }

        [DataMember(Name = "IsPermitMapped", IsRequired = false, EmitDefaultValue = false)]
        public bool IsPermitMapped { get; set; }

        /// <summary>
        /// An always-written list of LinkedWorkPlanningEPermitResponse, so an empty list and a null
        /// list stay distinguishable on the wire.
        /// </summary>
        [DataMember(Name = "LinkedEPermitDetails")]
        public List<LinkedWorkPlanningEPermitResponse> LinkedEPermitDetails { get; set; }
        /// <summary>
        /// The work order status pair is written even when null and is kept apart from StatusId and
        /// StatusDescription.
        /// </summary>
        [DataMember(Name = "WorkOrderStatusId")]
        public string WorkOrderStatusId { get; set; }

        [DataMember(Name = "WorkOrderStatus")]
        public string WorkOrderStatus { get; set; }


        #endregion
    }
}
