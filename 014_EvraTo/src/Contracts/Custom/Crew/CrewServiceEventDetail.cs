/*
 * Describes one event in a crew member's service history: type and date, rank, status, vessel,
 * owner, technical office, service window, notes, who added it and when, and two cancellation
 * flags.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewServiceEventDetail
    {
        public string EventId { get; set; }
        public string EventType { get; set; }
        /// <summary>
        /// EventDate and AddedOn are not nullable, so unset values read as DateTime.MinValue.
        /// </summary>
        public DateTime EventDate { get; set; }
        public string RankDescription { get; set; }
        public string StsDescription { get; set; }
        public string ServiceId { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// IsCancelled and IsServiceCancelled are separate flags, so either can be set without the
        /// other.
        /// </summary>
        public bool IsCancelled { get; set; }
        public string VesselName { get; set; }
        public string Owner { get; set; }
        public DateTime? ServiceStartDate { get; set; }
        public DateTime? ServiceEndDate { get; set; }
        public string TechnicalOffice { get; set; }
        public string AddedBy { get; set; }
        public DateTime AddedOn { get; set; }
        public string EventTypeDescription { get; set; }
        public string CrewId { get; set; }
        public string RankId { get; set; }
        public string StsId { get; set; }
        public bool IsServiceCancelled { get; set; }
    }
}
