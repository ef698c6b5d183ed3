/*
 * Carries one work order reschedule as shown for approval: the vessel, job and component names,
 * the old and new due dates, the reason and comment, request identifiers and counts. It only
 * stores these values and has no logic.
 */
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class RescheduleWODetailForApproval
    {
        public string VesId { get; set; }
        public string PwoId { get; set; }
        public string PtrId { get; set; }
        public string PstId { get; set; }
        public string PjbId { get; set; }
        public string VesselName { get; set; }
        public string JobName { get; set; }
        public string ComponentName { get; set; }
        public string JobStatusId { get; set; }
        public DateTime? DueDate { get; set; }
        public DateTime? NewDueDate { get; set; }
        public string Reason { get; set; }
        public string Comment { get; set; }
        public int? RescheduleCount { get; set; }
        public string PorId { get; set; }
        public string PorRequestId { get; set; }
        public string PjiId { get; set; }
        public string RescheduleStatusId { get; set; }
        public string RescheduleRequestNumber { get; set; }
        /// <summary>
        /// Decimal and nullable, so it can be null for some rows; it is kept apart from the
        /// RescheduleRequestNumber string.
        /// </summary>
        public decimal? RescheduleRequestSortIndex { get; set; }
        public int? FrequencyValue { get; set; }
        public string PgrId { get; set; }
        /// <summary>
        /// False unless it is set.
        /// </summary>
        public bool IsCritical { get; set; }
    }
}
