/*
 * Filter for loading a crew member's compatibility entries. It carries vessel and service ids,
 * nullable start and end dates and a FetchIsCancelled flag that defaults to false.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewCompatibilityDetailRequest
    {
        public string CrewId { get; set; }
        public string VesselId { get; set; }
        public bool FetchIsCancelled { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string ServiceDetailId { get; set; }
    }
}
