using System;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// The office hazocc dashboard request sent with GetOfficeHazoccDashboardDetail.
    /// </summary>
    public class OfficeHazoccDashboardRequest
    {
        public DateTime? EndDate { get; set; }
        public string FleetId { get; set; }
        public string MenuType { get; set; }
        public DateTime? StartDate { get; set; }
        public string VesselId { get; set; }
    }
}
