/*
 * Review save request: one vessel id with a list of per-job review entries. Each entry names its
 * own job, source, title, risk factor and reason, plan date, performing authority and related
 * jobs.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.PlannedMaintenance;

namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
    public class SaveWorkPlanningReviewDetailRequest
    {
        public string VesselId { get; set; }
        public List<WorkPlanningReviewDetail> ReviewDetails { get; set; }
    }
    public class WorkPlanningReviewDetail
    {
        public string PpwId { get; set; }
        public string SourceTypeId { get; set; }
        public string SourceId { get; set; }
        public string Title { get; set; }
        public string MlaIdRiskFactor { get; set; }
        public string RiskFactorReason { get; set; }
        /// <summary>
        /// Fully qualified as System.DateTime? because this file has no using directive for System.
        /// </summary>
        public  System.DateTime? PlanDate { get; set; }
        public string PerformingAuthorityCrwId { get; set; }
        public string PerformingAuthorityCrwIdTp { get; set; }
        public string PerformingAuthorityRnkId { get; set; }
        public List<COWRelatedJobsDetailResponse> RelatedJobs { get; set; }
    }
}
