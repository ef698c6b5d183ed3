/*
 * Describes one reported work order: its ids, names, status text, condition notes and dates, its
 * related jobs, symptoms and parts used, and its approval flags with the approver rank. It only
 * stores these values, and nothing here ties the approval flags to the rank fields.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
  public  class ReportedWorkOrderDetail
    {
        public string PwoId { get; set; }
        public string PwhId { get; set; }
        public string PjlId { get; set; }
        public string JobName { get; set; }
        public string ComponentName { get; set; }
        public string StatusDescription { get; set; }
        public string StatusShortCode { get; set; }
        public string RemarkAndFinding { get; set; }
        public string BeforeCondition { get; set; }
        public string AfterCondition { get; set; }
        /// <summary>
        /// Nullable, so a missing date stays null instead of DateTime.MinValue.
        /// </summary>
        public Nullable<DateTime> DueDate { get; set; }
        public Nullable<DateTime> WorkDoneDate { get; set; }
        /// <summary>
        /// None of the lists is created here, so each one is null until a caller sets it.
        /// </summary>
        public List<RelatedJobsDetailResponse> RelatedJobs { get; set; }
        public List<WorkOrderSymptomDetail> WorkOrderSymptoms { get; set; }
        public List<SearchPartResponse> PartsUsed { get; set; }
        public bool IsReportFormMigrationRequired { get; set; }
        public string IntervalTypeId { get; set; }
        public string CbtId { get; set; }
        public string CbmTaskType { get; set; }
        public bool IsHSEAssessmentRequired { get; set; }
        public bool IsApproverRequired { get; set; }
        public bool IsOfficeApproverRequired { get; set; }
        public string ApproverRankShortCode { get; set; }
        public string ApproverRank { get; set; }
    }
}
