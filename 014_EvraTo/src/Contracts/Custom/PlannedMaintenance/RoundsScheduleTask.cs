/*
 * Describes one schedule task inside a round work order: work order and history ids, component
 * identity and position, done, due and last completed dates, and responsibility fields. It also
 * holds a RoundsJobParameter list and an UnplannedWorkOrderDetail list named ShipsWorkOrder. All
 * members are settable properties with no behaviour.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class RoundsScheduleTask
    {
        public string ScheduleTaskId { get; set; }

        public string WorkOrderId { get; set; }

        public string WorkOrderHistoryId { get; set; }

        public string Remarks { get; set; }

        public string SystemAreaId { get; set; }

        public string ComponentId { get; set; }

        public string ComponentName { get; set; }

        public DateTime? WorkDoneDate { get; set; }

        public DateTime? DueDate { get; set; }

        public string Maker { get; set; }

        public string Model { get; set; }

        public string Designer { get; set; }

        public string Position { get; set; }

        /// <summary>
        /// Both list properties start null, so readers must handle a missing list separately from
        /// an empty one.
        /// </summary>
        public List<RoundsJobParameter> Parameters { get; set; }

        public List<UnplannedWorkOrderDetail> ShipsWorkOrder { get; set; }

        public DateTime? LastCompletedDate { get; set; }

        public string ResponsibleDepartmentShortCode { get; set; }

        public string ResponsibleDepartment { get; set; }

        public string ResponsibilityShortCode { get; set; }

        public string Responsibility { get; set; }

        public string ParentWorkOrderHistoryId { get; set; }
    }
}
