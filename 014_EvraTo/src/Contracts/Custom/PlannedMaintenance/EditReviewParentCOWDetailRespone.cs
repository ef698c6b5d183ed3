namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// To bind response in UI
    /// </summary>
    public class EditReviewParentCOWDetailRespone
    {
        /// <summary>
        /// To bind PpwId
        /// </summary>
        public string PpwId { get; set; }

        /// <summary>
        /// To bind JobType
        /// </summary>
        public string JobType { get; set; }

        /// <summary>
        /// To bind IsJobCritical
        /// </summary>
        public bool? IsJobCritical { get; set; }

        /// <summary>
        /// To bind ComponentName
        /// </summary>
        public string ComponentName { get; set; }

        /// <summary>
        /// To bind TaskName
        /// </summary>
        public string TaskName { get; set; }

        /// <summary>
        /// To bind WorkOrderMaxRiskFactor
        /// </summary>
        public int? WorkOrderMaxRiskFactor { get; set; }

        /// <summary>
        /// To bind WorkOrderMaxRiskFactorRatId
        /// </summary>
        public string WorkOrderMaxRiskFactorRatId { get; set; }

        /// <summary>
        /// To bind WorkOrderMaxRiskFactorDesc
        /// </summary>
        public string WorkOrderMaxRiskFactorDesc { get; set; }

        /// <summary>
        /// To bind DueDate
        /// </summary>
        public System.DateTime? DueDate { get; set; }

        /// <summary>
        /// To bind PlanDate
        /// </summary>
        public System.DateTime? PlanDate { get; set; }

        /// <summary>
        /// To bind WorkOrderResponsibleRankShortCode
        /// </summary>
        public string WorkOrderResponsibleRankShortCode { get; set; }

        /// <summary>
        /// To bind WorkOrderResponsibleRankId
        /// </summary>
        public string WorkOrderResponsibleRankId { get; set; }

        /// <summary>
        /// To bind WorkOrderResponsibleRankDescription
        /// </summary>
        public string WorkOrderResponsibleRankDescription { get; set; }

        /// <summary>
        /// To bind ComponentId
        /// </summary>
        public string ComponentId { get; set; }

        /// <summary>
        /// To bind SystemAreaId
        /// </summary>
        public string SystemAreaId { get; set; }

        /// <summary>
        /// To bind SourceId
        /// </summary>
        public string SourceId { get; set; }

        /// <summary>
        /// To bind SourceTypeId
        /// </summary>
        public string SourceTypeId { get; set; }

        /// <summary>
        /// To bind ScheduleTaskId
        /// </summary>
        public string ScheduleTaskId { get; set; }

        /// <summary>
        /// To bind SafetyPrecautionsCount
        /// </summary>
        public int? SafetyPrecautionsCount { get; set; }

        /// <summary>
        /// To bind WorkOrderIndicationTypeId
        /// </summary>
        public string WorkOrderIndicationTypeId { get; set; }

        /// <summary>
        /// To bind work_order_status
        /// </summary>
        public string WorkOrderStatusId { get; set; }

        /// <summary>
        /// To bind mla_id_risk_factor
        /// </summary>
        public string MlaIdRiskFactor { get; set; }

        /// <summary>
        /// To bind WorkOrderJsaRequired
        /// </summary>
        public bool? WorkOrderJsaRequired { get; set; }

        /// <summary>
        /// To bind WorkOrderJsaPermitRequired
        /// </summary>
        public bool? WorkOrderJsaPermitRequired { get; set; }

        /// <summary>
        /// To bind WorkOrderMappedJsaId
        /// </summary>
        public string WorkOrderMappedJsaId { get; set; }

        /// <summary>
        /// To bind PerformingAuthorityCrwId
        /// </summary>
        public string PerformingAuthorityCrwId { get; set; }

        /// <summary>
        /// To bind PerformingAuthorityCrwIdTp
        /// </summary>
        public string PerformingAuthorityCrwIdTp { get; set; }

        /// <summary>
        /// To bind PerformingAuthorityRnkId
        /// </summary>
        public string PerformingAuthorityRnkId { get; set; }

        /// <summary>
        /// To bind PerformingAuthorityForename
        /// </summary>
        public string PerformingAuthorityForename { get; set; }

        /// <summary>
        /// To bind PerformingAuthoritySurname
        /// </summary>
        public string PerformingAuthoritySurname { get; set; }

        /// <summary>
        /// To bind RiskFactorReason
        /// </summary>
        public string RiskFactorReason { get; set; }

        /// <summary>
        /// To bind WorkPlanningStatusId
        /// </summary>
        public string WorkPlanningStatusId { get; set; }
    }
}
