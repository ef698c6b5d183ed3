/*
 * Asks for crew by fleet and company over an optional date range. CompanyType is a nullable int.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Crew
{
    public class CrewForVesselFleetRequest
    {
        public string FleetId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string CompanyId { get; set; }
        public int? CompanyType { get; set; }
    }
}
