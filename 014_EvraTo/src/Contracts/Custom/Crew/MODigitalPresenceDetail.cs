/*
 * Lists one crew member for a digital presence view with name parts, PCN, rank, current status,
 * vessel, registration and update dates, and a lock flag. Both dates are nullable, and IsCrewLock
 * reads false when unset.
 */
using System;
namespace EvraTo.Contracts.Custom.Crew
{
    public class MODigitalPresenceDetail
    {
        public string CrewId { get; set; }
        public string PCN { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewLastName { get; set; }
        public string RankDescription { get; set; }
        public string CurrentStatus { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public DateTime? RegisteredOn { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public bool IsCrewLock { get; set; }
    }
}
