using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Response model for COW's which are pending for Duty Officers
    /// </summary>
    public class COWPendingToInformDutyOfficerResponse
    {
        /// <summary>
        /// PpwId
        /// </summary>
        public string PpwId { get; set; }

        /// <summary>
        /// Job number
        /// </summary>
        public string JobNumber { get; set; }

        /// <summary>
        /// Job Name
        /// </summary>
        public string JobName { get; set; }

        /// <summary>
        /// Status id
        /// </summary>
        public string StatusId { get; set; }

        /// <summary>
        /// Status name
        /// </summary>
        public string StatusName { get; set; }

        /// <summary>
        /// Status theme colour
        /// </summary>
        public string StatusColor { get; set; }

        /// <summary>
        /// Plan date
        /// </summary>
        public DateTime? PlanDate { get; set; }

        /// <summary>
        /// Performing crew id
        /// </summary>
        public string PerformingCrewId { get; set; }

        /// <summary>
        /// Performing crew title prefix id
        /// </summary>
        public string PerformingCrewIdTp { get; set; }

        /// <summary>
        /// Performing crew fore name
        /// </summary>
        public string PerformingCrewForeName { get; set; }

        /// <summary>
        /// Performing crew middle name
        /// </summary>
        public string PerformingCrewMiddleName { get; set; }

        /// <summary>
        /// Performing crew sur name
        /// </summary>
        public string PerformingCrewSurName { get; set; }

        /// <summary>
        /// MlaIdRiskFactor
        /// </summary>
        public string MlaIdRiskFactor { get; set; }

        /// <summary>
        /// RiskFactorName
        /// </summary>
        public string RiskFactorName { get; set; }

        /// <summary>
        /// RiskFactorDetails
        /// </summary>
        public string RiskFactorDetails { get; set; }

        /// <summary>
        /// RiskFactor
        /// </summary>
        public int? RiskFactor { get; set; }

        /// <summary>
        /// Source Type id
        /// </summary>
        public string SourceTypeId { get; set; }

        /// <summary>
        /// Job type id
        /// </summary>
        public string JobTypeId { get; set; }

        /// <summary>
        /// Job type
        /// </summary>
        public string JobType { get; set; }

        /// <summary>
        /// Job type description
        /// </summary>
        public string JobTypeDescription { get; set; }

        /// <summary>
        /// Source Id
        /// </summary>
        public string SourceId { get; set; }

        /// <summary>
        /// Component name
        /// </summary>
        public string ComponentName { get; set; }

        /// <summary>
        /// HseMaxRiskFactorRatId
        /// </summary>
        public string HseMaxRiskFactorRatId { get; set; }

        /// <summary>
        /// HseMaxRiskFactor
        /// </summary>
        public int? HseMaxRiskFactor { get; set; }

        /// <summary>
        /// HseMaxRiskFactorDesc
        /// </summary>
        public string HseMaxRiskFactorDesc { get; set; }

        /// <summary>
        /// SafetyPrecautionsCount
        /// </summary>
        public int? SafetyPrecautionsCount { get; set; }

        /// <summary>
        /// Comments
        /// </summary>
        public string Comments { get; set; }

        /// <summary>
        /// IsJobCritical
        /// </summary>
        public bool? IsJobCritical { get; set; }

        /// <summary>
        /// PstId
        /// </summary>
        public string PstId { get; set; }

        /// <summary>
        /// PgrId
        /// </summary>
        public string PgrId { get; set; }

        /// <summary>
        /// PtrId
        /// </summary>
        public string PtrId { get; set; }

        /// <summary>
        /// PjbId
        /// </summary>
        public string PjbId { get; set; }
    }
}
