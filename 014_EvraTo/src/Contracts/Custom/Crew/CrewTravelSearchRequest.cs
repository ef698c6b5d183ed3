/*
 * Search filters for travel records by crew, ids, vessel, payroll client and an optional date
 * range. IsLDSMissing is a plain flag that defaults to false.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewTravelSearchRequest
    {
        public string CrewId { get; set; }
        public string CtkId { get; set; }
        public string ZennozaNumber { get; set; }
        public string VesselId { get; set; }
        public string PayrollClientId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public bool IsLDSMissing { get; set; }
    }
}
