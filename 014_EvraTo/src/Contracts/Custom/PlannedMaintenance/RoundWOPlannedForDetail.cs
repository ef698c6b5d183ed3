/*
 * Describes one schedule task row under a round planned-for request: work order, vessel, component
 * and position, dates and responsibility. All members are settable properties with no logic.
 */
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class RoundWOPlannedForDetail
    {
        public string PwoId { get; set; }

        public DateTime? OriginalDueDate { get; set; }

        public string VesselId { get; set; }

        public string ScheduleTaskId { get; set; }

        public string ComponentName { get; set; }

        public string ComponentId { get; set; }

        public string Position { get; set; }

        public string SystemAreaId { get; set; }

        public DateTime? LastCompletedDate { get; set; }

        /// <summary>
        /// This is not nullable, so it reads 0 when never set.
        /// </summary>
        public int PwoPlannedForCount { get; set; }

        public string Responsibility { get; set; }

        public string ResponsibleDepartment { get; set; }

        public DateTime? RequestedDueDate { get; set; }
    }
}
