/*
 * Gathers the data for reporting one work order in a single object: the scheduled job fields, what
 * was done, and child lists of ranks, parts used, symptoms, interval values, counter readings and
 * related jobs. The class has no methods, so every rule about which fields must be set lies with
 * the code that fills or reads it. The child types HDMReportWorkOrderRank and
 * HDMReportWorkOrderSymptom each carry an HrwId property with the same name as the one here.
 * Nullable booleans such as AttachmentRequired and ReportFormRequired can hold null as well as
 * true or false.
 */
#region NameSpaces

using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.HotelDefectManager;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.PlannedMaintenance;

#endregion
namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HDMReportWorkOrder
    {
        public string HdwId { get; set; }
        public string VesId { get; set; }
        public string PtrId { get; set; }
        public string HjbId { get; set; }
        public string SystemAreaId { get; set; }
        public string SystemArea { get; set; }
        public string ComponentName { get; set; }
        public string JobName { get; set; }
        public string JobTypeId { get; set; }
        public string JobType { get; set; }
        public bool? AttachmentRequired { get; set; }
        public string JobGuidelineText { get; set; }
        public string JobDescription { get; set; }
        /// <summary>
        /// DueDate is a non-nullable DateTime, so an unset value reads as DateTime.MinValue rather
        /// than null, unlike WorkDoneDate, ReportedOn and OriginalDueDate.
        /// </summary>
        public DateTime DueDate { get; set; }
        public string DueDateIntervalTypeId { get; set; }
        public string DueDateIntervalType { get; set; }
        /// <summary>
        /// DueInterval is a plain int and reads 0 when not set, which cannot be told apart from a
        /// stored zero.
        /// </summary>
        public int DueInterval { get; set; }
        public bool IsCalenderBased { get; set; }
        public string ResponsibilityRankId { get; set; }
        public string ResponsibilityRank { get; set; }
        public string ResponsibleDepartment { get; set; }
        public string ApproverRank { get; set; }
        public bool OfficeApprovalRequired { get; set; }
        public bool? HSEAssessmentRequired { get; set; }
        public bool? ReportFormRequired { get; set; }
        public bool ReportFormDataMigrationRequired { get; set; }
        public int? RunningHoursReading { get; set; }
        public bool? ApproverRequired { get; set; }
        public string ResponsibilityRankShortCode { get; set; }
        public string ResponsibleDepartmentShortCode { get; set; }
        public string ApproverRankShortCode { get; set; }
        public string HrwId { get; set; }
        #region to report work order

        public DateTime? WorkDoneDate { get; set; }
        /// <summary>
        /// Condition and reason each appear as an Id field beside a text field, and nothing in this
        /// class keeps the two halves in step.
        /// </summary>
        public string BeforeConditionId { get; set; }
        public string BeforeCondition { get; set; }
        public string AfterConditionId { get; set; }
        public string AfterCondition { get; set; }
        public string Remark { get; set; }
        public string ReasonId { get; set; }
        public string Reason { get; set; }
        public string CommentForReason { get; set; }
        //to show in report
        public List<HDMReportWorkOrderRank> WorkOrderRanks { get; set; }
        /// <summary>
        /// PartsUsed reuses HotelDefectComponentSpares, so each part also carries that type's stock
        /// fields, such as QuantityUsed and AvailableStock.
        /// </summary>
        public List<HotelDefectComponentSpares> PartsUsed { get; set; }
        public List<HDMReportWorkOrderSymptom> WorkOrderSymptoms { get; set; }

        public int? ShoreStaffManHours { get; set; }
        /// <summary>
        /// ShoreStaffCost is a nullable decimal paired with the separate Currency string, and the
        /// amount itself carries no currency.
        /// </summary>
        public decimal? ShoreStaffCost { get; set; }
        public string Currency { get; set; }
        //to display counter value
        public string JobIntervalId { get; set; }
        public bool HasRunningHoursCounter { get; set; }

        public bool HasRevolutionCounter { get; set; }
        public bool HasEventCounter { get; set; }
        /// <summary>
        /// JobIntervalValues, ComponentCounterReadings and the other lists in this class start as
        /// null until they are assigned.
        /// </summary>
        public List<HDMWorkOrderInterval> JobIntervalValues { get; set; }
        public int? CounterRevolutionsReading { get; set; }
        public int? CounterEventsReading { get; set; }
        #endregion

        public string StatusId { get; set; }

        public List<ComponentCounterDetail> ComponentCounterReadings { get; set; }

        public string PjlId { set; get; }

        public string ReportedBy { get; set; }
        public DateTime? ReportedOn { get; set; }
        public string ResponsibleDepartmentId { get; set; }
        public string ApproverRankId { get; set; }
        public string IndicationTypeId { get; set; }


        
        public DateTime? LastCompletedDate { get; set; }


        public string ParentJobName { get; set; }

        public DateTime? OriginalDueDate { get; set; }

        public string VesselGuideline { get; set; }

        public bool? SparesRequired { get; set; }
        public List<HDMRelatedJobDetail> RelatedJobs { get; set; }
        public bool HasRescheduled { get; set; }
        public int? RescheduleCount { get; set; }


        public int? LeftHours { get; set; }
    }
}
