/*
 * Holds the detail of one work order as a plain property bag. It carries due-date and interval
 * data, status, rank and job-type codes with their descriptions, job text, supporting notes,
 * counter readings and approval settings.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class WorkOrderDetail
    {
        #region Properties

        public string WorkOrderId { get; set; }
        public string ScheduleTaskId { get; set; }
        public DateTime? DueDate { get; set; }
        public bool? IsCriticalJob { get; set; }
        /// <summary>
        /// EstimatedManHours and IntervalValue are non-nullable ints, so a missing value reads as
        /// 0, unlike the nullable FromIntervalValue.
        /// </summary>
        public int EstimatedManHours { get; set; }
        /// <summary>
        /// The number is read with DueDateIntervalTypeId or DueDateIntervalType, because on its own
        /// it carries no unit.
        /// </summary>
        public int IntervalValue { get; set; }
        public string DueDateIntervalTypeId { get; set; }
        public string DueDateIntervalType { get; set; }
        public string WorkOrderStatus { get; set; }
        /// <summary>
        /// The status is held both as text and as a code, and nothing here keeps the two in step.
        /// </summary>
        public string WorkOrderStatusCode { get; set; }
        public string ResponsibilityRankShortCode { get; set; }
        public string ResponsibilityRankDescription { get; set; }
        public string JobTypeShortCode { get; set; }
        public string JobTypeDescription { get; set; }
        public string JobDescription { get; set; }
        public string JobDescriptionGuidline { get; set; }
        public string VesselJobDescription { get; set; }
        /// <summary>
        /// This list is null until assigned, so it must be checked before iterating.
        /// </summary>
        public List<ScheduleTaskSupportingNotes> SupportingNotes { get; set; }
        public string PjlId { get; set; }
        public bool ShowReportForm { get; set; }

        public bool ReportFormDataMigrationRequired { get; set; }
        /// <summary>
        /// FromIntervalValue and FromDueDate are nullable and go with ScheduleJobIntervalTypeId, so
        /// either may be absent.
        /// </summary>
        public int? FromIntervalValue { get; set; }
        public string ScheduleJobIntervalTypeId { get; set; }
        public DateTime? FromDueDate { get; set; }
        public string ComponentId { get; set; }
        public string PprId { get; set; }

        /// <summary>
        /// The reading and its date are separate nullable values, so one can be present without the
        /// other.
        /// </summary>
        public int? LastCounterReading { get; set; }

        public DateTime? LastCounterReadingDate { get; set; }

        public string CbtId { get; set; }
        public string CbmTaskType { get; set; }

        /// <summary>
        /// These approval flags are plain bools, so an unset flag reads as false; the approver rank
        /// code and text below are plain strings.
        /// </summary>
        public bool IsHSEAssessmentRequired { get; set; }
        public bool IsApproverRequired { get; set; }

        public bool IsOfficeApproverRequired { get; set; }

        public string ApproverRankShortCode { get; set; }

        public string ApproverRank { get; set; }

        #endregion Properties
    }
}
