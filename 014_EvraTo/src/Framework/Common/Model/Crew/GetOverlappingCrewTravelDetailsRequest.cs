/*
 * Request describing one travel window. TravelFromDate is non-nullable and reads DateTime.MinValue
 * if unset, while the crew id, TravelToDate, tracker detail id and flight type description may be
 * null.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class GetOverlappingCrewTravelDetailsRequest
    {
        public string? CrewId { get; set; }

        public DateTime? TravelToDate { get; set; }

        public DateTime TravelFromDate { get; set; }

        public string? CrewTravelTrackerDetailId { get; set; }

        public string? FlightTypeDescription { get; set; }
    }
}
