/*
 * Carries one scheduled task's postponement state. The original due date sits beside the requested
 * one, both as single dates and as from/to ranges, with a reason and a flag for the reactivation
 * list. The remaining fields describe the task's component, job type, work order status, interval
 * and responsibility, mostly as id, short code and description. PostponeRoundWOResponse gathers
 * these rows in its ScheduleTasks list.
 */
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class PostponeWODetail
    {
        public string PorId { get; set; }
        public string PwoId { get; set; }
        public string Reason { get; set; }
        public DateTime? RequestedDueDate { get; set; }
        /// <summary>
        /// Not nullable, unlike RequestedDueDate, so it reads as DateTime.MinValue if never set.
        /// </summary>
        public DateTime OriginalDueDate { get; set; }

        public string VesselId { get; set; }
        /// <summary>
        /// The initializer only restates bool's default, so a new instance has this flag false
        /// until a caller sets it.
        /// </summary>
        public bool ShouldAddToReactivationList { get; set; } = false;
        public string VseId { get; set; }
        public string ScheduleTaskId { get; set; }
        public string ComponentName { get; set; }
        public string ComponentId { get; set; }
        public string Position { get; set; }
        public string Maker { get; set; }
        public string Model { get; set; }
        public string Designer { get; set; }
        public string SystemAreaId { get; set; }
        public DateTime? LastCompletedDate { get; set; }
        public string PgrId { get; set; }
        public string ParentPtrId { get; set; }
        public string JobName { get; set; }
        public string PstId { get; set; }
        /// <summary>
        /// The four range dates are nullable, so any end of either range may be absent.
        /// </summary>
        public DateTime? OriginalFromDueDate { get; set; }
        public DateTime? OriginalToDueDate { get; set; }
        public DateTime? RequestedFromDueDate { get; set; }
        public DateTime? RequestedToDueDate { get; set; }
        public string JobIntervalTypeJalId { get; set; }
        public string MlaIdIndicationType { get; set; }
        public string JobTypeId { get; set; }
        public string JobTypeShortCode { get; set; }
        public string JobTypeDescription { get; set; }
        public string WorkOrderStatusId { get; set; }
        public string WorkOrderStatusShortCode { get; set; }
        public string WorkOrderStatusDescription { get; set; }
        public string IntervalTypeId { get; set; }
        public string IntervalTypeShortCode { get; set; }
        public string IntervalType { get; set; }
        /// <summary>
        /// IntervalValue and IntervalToValue are both nullable, and either may be missing.
        /// </summary>
        public int? IntervalValue { get; set; }
        public int? IntervalToValue { get; set; }
        public string ResponsibilityShortCode { get; set; }
        public string ResponsibilityDescription { get; set; }
        public bool IsCritical { get; set; }
    }
}
