/*
 * Completion request with the same job, vessel, crew, rank, remarks, user and role fields as the
 * other job-action requests, plus source ids, an optional completion date and related jobs.
 * RelatedJobs is null until assigned, so readers must check it before iterating.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.PlannedMaintenance;

namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
    public class CompleteWorkPlanningJobRequest
    {
        public string PpwId { get; set; }
        public string VesselId { get; set; }
        public string CrwId { get; set; }
        public string RankId { get; set; }
        public string Remarks { get; set; }
        public string SourceTypeId { get; set; }
        public string SourceId { get; set; }
        public string SourceHistoryId { get; set; }
        public DateTime? CompletionDate { get; set; }
        public string CrwIdTp { get; set; }
        public string UserId { get; set; }
        public string RoleId { get; set; }
        public List<COWRelatedJobsDetailResponse> RelatedJobs { get; set; }
    }
}
