/*
 * One work order history log entry. The three DateTime fields are non-nullable and default to
 * DateTime.MinValue when unset. PwhRunningHours, PwhRevolutions and PwhEvents are nullable ints,
 * so an absent reading is null rather than zero.
 */
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class WorkOrderHistoryLog
    {
        public DateTime CompletionDate { get; set; }
        public DateTime DueDate { get; set; }
        public DateTime LastUpdatedDate { get; set; }
        public string LastUpdatedBy { get; set; }
        public string WorkOrderHistoryId { get; set; }
        public string Remarks { get; set; }
        public int? PwhRunningHours { get; set; }
        public int? PwhRevolutions { get; set; }
        public int? PwhEvents { get; set; }

        public string WorkOrderId { get; set; }

        public string JobId { get; set; }

        public string ComponentId { get; set; }

        public string ScheduleTaskId { get; set; }

        public string IndicationTypeId { get; set; }
    }
}
