/*
 * One hotel work order reschedule awaiting approval: vessel, job and component, status, current
 * and new due dates, reason, comment and reschedule count.
 */
using System;

namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class RescheduleHMMWODetailForApproval
    {
        public string VesId { get; set; }
        public string HdwId { get; set; }
        public string PtrId { get; set; }
        public string HjbId { get; set; }
        public string VesselName { get; set; }
        public string JobName { get; set; }
        public string ComponentName { get; set; }
        public string WorkOrderStatusId { get; set; }
        public DateTime? DueDate { get; set; }
        /// <summary>
        /// Both dates are nullable and nothing here compares them.
        /// </summary>
        public DateTime? NewDueDate { get; set; }
        public string Reason { get; set; }
        public string Comment { get; set; }
        /// <summary>
        /// Nullable, so null is distinct from zero reschedules.
        /// </summary>
        public int? RescheduleCount { get; set; }
    }
}
