/*
 * Describes one vessel's schedule task for pushing updates: vessel, work order, job and task ids,
 * component name, last completed date and counter readings, next and range due dates, and interval
 * type and values.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ScheduleTaskDetailForPushingUpdatesToVesselRes
    {
        public string VesselId { get; set; }

        public string VesselName { get; set; }

        public string PwoId { get; set; }

        public string PjbId { get; set; }

        public string PstId { get; set; }

        public string ComponentName { get; set; }

        public DateTime? LastCompletedDate { get; set; }

        public int? LastRunningHours { get; set; }

        public int? LastRevolution { get; set; }

        public int? LastEvent { get; set; }

        public DateTime? NextDueDate { get; set; }

        public string NextDueDateIntervalType { get; set; }

        public DateTime? FromRangeDueDate { get; set; }

        public string JobIntervalTypeName { get; set; }

        public List<TaskIntervalValue> TaskIntervalValues { get; set; }

        /// <summary>
        /// These three counter flags are plain bools here but nullable in ScheduleTask, so copying
        /// from ScheduleTask means choosing a value for null.
        /// </summary>
        public bool IsRunningHoursCounter { get; set; }

        public bool IsRevolutionCounter { get; set; }

        public bool IsEventCounter { get; set; }

        public string JobIntervalTypeId { get; set; }
    }
}
