/*
 * Requests incident data for one crew id between optional sign-on and sign-off dates.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewHazoccDetailRequest
    {
        public string CrewId { get; set; }
        public DateTime? SignOnDate { get; set; }
        public DateTime? SignOffDate { get; set; }
    }
}
