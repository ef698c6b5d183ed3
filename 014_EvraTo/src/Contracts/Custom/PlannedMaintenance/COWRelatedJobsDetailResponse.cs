using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class COWRelatedJobsDetailResponse
    {
        /// <summary>
        /// To get Job Id [PLANNED_MAINTENANCE_WORK_ORDER]
        /// </summary>
        public string PwoId { get; set; }

        public string PstId { get; set; }

        public string JobName { get; set; }

        /// <summary>
        /// Non-nullable, unlike LastCompletedDate, so an unset due date reads as DateTime.MinValue.
        /// </summary>
        public DateTime DueDate { get; set; }

        /// <summary>
        /// A plain int that is read with IntervalType. The number alone gives no unit.
        /// </summary>
        public int Interval { get; set; }

        public string IntervalType { get; set; }

        public string JobGuidelineText { get; set; }

        public string JobDescription { get; set; }

        public bool? HSEAssessmentRequired { get; set; }

        public DateTime? LastCompletedDate { get; set; }
        
        /// <summary>
        /// To bind PpwId value
        /// </summary>
        public string PpwId { get; set; }

        public string ResponsibleRank { get; set; }

        public string ResponsibleRankShortCode { get; set; }

        /// <summary>
        /// To check delete state of the record
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// To get TotalRelatedJobsCount value
        /// </summary>
        public int TotalRelatedJobsCount { get; set; }

        /// <summary>
        /// To get MappedRelatedJobsCount value
        /// </summary>
        public int MappedRelatedJobsCount { get; set; }

        /// <summary>
        /// Risk id, factor and description are separate values. The factor is nullable, so null
        /// means none was set, not 0.
        /// </summary>
        public string WorkOrderMaxRiskFactorRatId { get; set; }

        public int? WorkOrderMaxRiskFactor { get; set; }

        public string WorkOrderMaxRiskFactorDesc { get; set; }
        /// <summary>
        /// To get SafetyPrecautionsCount value
        /// </summary>
        public int? SafetyPrecautionsCount { get; set; }

        public string PtrId { get; set; }
        public string PgrId { get; set; }

        public string PwhId{ get; set; }

        /// <summary>
        /// The status id, text and colour come as three separate strings and must describe one
        /// status.
        /// </summary>
        public string CowStatusId { get; set; }
        public string CowStatus { get; set; }
        public string CowStatusColor { get; set; }
    }
}
