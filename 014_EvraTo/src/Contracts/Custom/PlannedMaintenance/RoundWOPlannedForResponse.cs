/*
 * Groups a job's work order header, due-date interval data, guideline and description text, and a
 * planned-for reason and requested date. The RoundWOPlannedForDetail rows sit in ScheduleTasks.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class RoundWOPlannedForResponse
    {
        public string VesselId { get; set; }

        public string JobId { get; set; }

        public string WorkOrderId { get; set; }
       
        public string JobName { get; set; }

        public DateTime? DueDate { get; set; }

        public string JobType { get; set; }

        public string DueDateIntervalTypeId { get; set; }

        public string DueDateIntervalType { get; set; }

        /// <summary>
        /// Nullable here, whereas RoundsReportWorkOrder declares DueInterval as a plain int.
        /// </summary>
        public int? DueInterval { get; set; }

        public string GuidelineText { get; set; }

        public string JobDescription { get; set; }

        public string PlannedForReason { get; set; }

        public DateTime? RequestedPlannedForDate { get; set; } 

        /// <summary>
        /// Null until assigned, because no empty list is created.
        /// </summary>
        public List<RoundWOPlannedForDetail> ScheduleTasks { get; set; }
    }
}
