/*
 * Describes one reschedule awaiting acknowledgement: its PorId and PwoId, interval value and type,
 * due date, and the component, job and job type names.
 */
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ReschedulePendingAck
    {
        public string PorId { get; set; }
        public string PwoId { get; set; }
        public int? IntervalValue { get; set; }
        public string IntervalTypeId { get; set; }
        public string IntervalType { get; set; }
        public DateTime? DueDate { get; set; }
        public string ComponentName { get; set; }
        public string JobName { get; set; }
        public string JobType { get; set; }
    }
}
