/*
 * One defect work order row for a vessel, with its dates and reschedule data.
 */
using System;

namespace EvraTo.Contracts.Custom.DefectManager
{
    public class PendingDefectWorkOrderDetail
    {
        public string VesId { get; set; }
        public string VesselName { get; set; }
        public string DwoId { get; set; }
        public string DorId { get; set; }
        public string StatusId { get; set; }
        public string DefectName { get; set; }
        public string HierarchyName { get; set; }
        public string ComponentName { get; set; }
        public string SystemAreaName { get; set; }
        public DateTime? CompletedDate { get; set; }
        public DateTime? DueDate { get; set; }
        /// <summary>
        /// RescheduledDate and RescheduleCount are both nullable and set independently. Nothing
        /// here increments the count or ties it to the date.
        /// </summary>
        public DateTime? RescheduledDate { get; set; }
        public int? RescheduleCount { get; set; }
    }
}
