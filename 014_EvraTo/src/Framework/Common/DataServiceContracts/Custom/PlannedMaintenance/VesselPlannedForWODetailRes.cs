using System;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// One reschedule request for a work order. It carries the request's ids, requester and time,
    /// its number and sort index, and the job, component, system area and criticality. It also
    /// holds the job type and frequency details, the responsible rank, and the original, current
    /// and rescheduled due dates with the reason and update time. Every date is nullable, so a
    /// missing value stays null.
    /// </summary>
    public class VesselPlannedForWODetailRes
    {
        public string PorId { get; set; }
        public string PorRequestId { get; set; }
        public string PwoId { get; set; }
        public string PstId { get; set; }
        public string RequestedBy { get; set; }
        /// <summary>
        /// Nullable, so an unknown request time stays null.
        /// </summary>
        public DateTime? RequestedOn { get; set; }
        public string RequesterRoleDescription { get; set; }
        public string RescheduleRequestNumber { get; set; }
        /// <summary>
        /// A separate nullable decimal, rather than the string RescheduleRequestNumber, so it can
        /// be sorted numerically.
        /// </summary>
        public decimal? RescheduleRequestSortIndex { get; set; }
        public string ComponentId { get; set; }
        public string SystemAreaId { get; set; }
        /// <summary>
        /// Non-nullable, so a missing criticality becomes false.
        /// </summary>
        public bool IsCritical { get; set; }
        public string FrequencyTypeId { get; set; }
        public DateTime? DueDate { get; set; }
        public string JobName { get; set; }
        public string ComponentName { get; set; }
        public string JobTypeId { get; set; }
        public string JobTypeShortCode { get; set; }
        public string JobTypeDescription { get; set; }
        public string FrequencyType { get; set; }
        /// <summary>
        /// Nullable int beside the frequency type fields, so a job without a frequency keeps null
        /// rather than 0.
        /// </summary>
        public int? Frequency { get; set; }
        public string FrequencyTypeShortCode { get; set; }

        public string ResponsibleRankDescription { get; set; }
        public string ResponsibleRankShortCode { get; set; }
        /// <summary>
        /// RescheduledDueDate, DueDate and OriginalDueDate are separate nullable dates, so each can
        /// be set or left null independently.
        /// </summary>
        public DateTime? RescheduledDueDate { get; set; }
        public string Reason { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public DateTime? OriginalDueDate { get; set; }

    }
}
