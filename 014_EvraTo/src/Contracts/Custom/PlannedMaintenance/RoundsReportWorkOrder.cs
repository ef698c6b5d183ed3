/*
 * Carries one round work order for reporting: the job, its due date and interval, guideline text,
 * the RoundsScheduleTask list in ScheduleTasks, HSE and JSA flags with an acknowledgement date,
 * history ids and report eform fields. It only stores values. Nothing fills the list or derives
 * one field from another.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class RoundsReportWorkOrder
    {
        public string VesselId { get; set; }

        public string JobId { get; set; }

        public string JobName { get; set; }

        public DateTime? WorkDoneDate { get; set; }

        public DateTime? DueDate { get; set; }

        public string DueDateIntervalTypeId { get; set; }

        /// <summary>
        /// This is a plain int, so it reads 0 when unset, unlike the nullable DueInterval in
        /// RoundWOPlannedForResponse.
        /// </summary>
        public int DueInterval { get; set; }

        public string DueDateIntervalType { get; set; }

        public string JobType { get; set; }

        public string GuidelineText { get; set; }

        public string JobDescription { get; set; }

        public List<RoundsScheduleTask> ScheduleTasks { get; set; }

        public bool IsHSERequired { get; set; }

        public bool IsJSARequired { get; set; }

        /// <summary>
        /// This flag and HseAndSafetyPrecautionsAcknowledgeDate below are set independently, so a
        /// true flag can come with a null date.
        /// </summary>
        public bool IsHseAndSafetyPrecautionsAcknowledged { get; set; }

        public DateTime? HseAndSafetyPrecautionsAcknowledgeDate { get; set; }

        public string ComponentId { get; set; }

        public string WorkOrderHistoryId { get; set; }

        /// <summary>
        /// The same name and type also appear on RoundsScheduleTask,
        /// RoundScheduleTaskHistoryResponse and RoundWorkOrderRanksRequest.
        /// </summary>
        public string ParentWorkOrderHistoryId { get; set; }

        public bool ReportEformRequired { get; set; }

        public string ParentReportEformEtpId { get; set; }

        public string EfhId { get; set; }

        public string EtpId { get; set; }

        public string ReportEformName { get; set; }
    }
}
