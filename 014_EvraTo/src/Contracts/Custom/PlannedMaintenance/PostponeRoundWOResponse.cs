/*
 * Describes one work order that can be postponed: its job, due date and interval, guideline and
 * description text, a postpone reason, and a reactivation flag. ScheduleTasks holds its
 * PostponeWODetail rows.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class PostponeRoundWOResponse
    {
        public string VesselId { get; set; }

        public string JobId { get; set; }

        public string WorkOrderId { get; set; }

        public string JobName { get; set; }

        public DateTime? DueDate { get; set; }

        public string JobType { get; set; }

        public string DueDateIntervalTypeId { get; set; }

        public string DueDateIntervalType { get; set; }

        public int? DueInterval { get; set; }

        public string GuidelineText { get; set; }

        public string JobDescription { get; set; }

        public string PostponeReason { get; set; }

        public bool ReactivateWorkOrder { get; set; }

        /// <summary>
        /// Null unless assigned, so callers must check it before iterating.
        /// </summary>
        public List<PostponeWODetail> ScheduleTasks { get; set; }
    }
}
