/*
 * Holds a vessel position search: FromDate is required (non-nullable), ToDate is optional, plus a
 * voyage detail flag.
 */
using System;
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewLineupVesselPositionSearchRequest
    {
        public string VesselId { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public bool IsVoyageDetailRequired { get; set; }
    }
}
