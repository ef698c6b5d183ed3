/*
 * Flat row of crew, vessel and appraisal fields. The nullable ReportedDate and IsCrewLock stay
 * null when no value was supplied, which is distinct from false or a real date.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class AppraisalDueOverDueDetails
    {
        public DateTime? ReportedDate { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewLastName { get; set; }
        public string CrewRank { get; set; }
        public string VesselName { get; set; }
        public string Type { get; set; }
        public string AppraisalStatus { get; set; }
        public bool? IsCrewLock { get; set; }
        public string CrewId { get; set; }
    }
}
