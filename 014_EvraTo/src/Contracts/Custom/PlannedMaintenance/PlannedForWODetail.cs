/*
 * Records one work order's requested due-date change: ids, status, reason, requester, interval
 * type and vessel.
 */
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class PlannedForWODetail
    {
        public string PorId { get; set; }

        public string PwoId { get; set; }

        public string PwrId { get; set; }

        public string PlannedForWorkOrderStatus { get; set; }

        public string Reason { get; set; }

        public DateTime? RequestedDueDate { get; set; }

        /// <summary>
        /// The only date here that is not nullable. It reads as DateTime.MinValue if unset, while
        /// RequestedDueDate can be null.
        /// </summary>
        public DateTime OriginalDueDate { get; set; }

        public string RequestedBy { get; set; }

        public string ScheduleJobIntervalTypeId { get; set; }

        public string VesselId { get; set; }
    }
}
