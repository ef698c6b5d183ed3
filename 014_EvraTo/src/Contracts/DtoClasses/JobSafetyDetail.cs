using System;

namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// One job safety analysis awaiting approval, as the superintendent dashboard lists it.
    /// </summary>
    public class JobSafetyDetail
    {
        public string Id { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string TechFleetName { get; set; }
        public string Name { get; set; }
        public string Reason { get; set; }
        public DateTime? StartDateTime { get; set; }
        public DateTime? EndDateTime { get; set; }
        public DateTime? MeetingDate { get; set; }
    }
}
