/*
 * Describes the latest reschedule state of a work order: vessel, PwoId and PstId references,
 * optional due date, work order and reschedule statuses, and an error message text.
 */
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class LatestWorkOrderRescheduleOfficeData
    {
        public string VesselId { get; set; }

        public string PwoId { get; set; }

        public string PstId { get; set; }

        public DateTime? DueDate { get; set; }

        public string WorkOrderStatusId { get; set; }

        public string WorkOrderStatus { get; set; }

        public string RescheduleStatusId { get; set; }

        public string RescheduleStatus { get; set; }

        public string ErrorMessage { get; set; }
    }
}
