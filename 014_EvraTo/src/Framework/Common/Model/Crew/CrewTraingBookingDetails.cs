/*
 * Describes a crew training booking with event, service and booking status, a start-end window,
 * training type, and vessel and planning status details.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewTraingBookingDetails
    {
        public string CrewId { get; set; }
        public string EventType { get; set; }
        public string ServiceStatus { get; set; }
        public string BookingStatus { get; set; }
        /// <summary>
        /// Nullable long kept beside the BookingStatus string; nothing here converts between them.
        /// </summary>
        public long? TraingBookingStatus { get; set; }
        /// <summary>
        /// Both ends are nullable, and no ordering between them is enforced.
        /// </summary>
        public DateTime? StartDateTime { get; set; }
        public DateTime? EndDateTime { get; set; }
        public string TrainingType { get; set; }
        public string SetId { get; set; }
        public string TrainingBookingId { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string PlanningStatusId { get; set; }
        public string PlanningStatusShortCode { get; set; }
        public string PlanningStatusDescription { get; set; }
    }
}
