/*
 * Exposure figures for a vessel: days, AvPAX and AvCRW integers, MeHrPAX and MeHrCRW decimals and
 * a management date range, all nullable.
 */
using System;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    public class IncidentExposureHrs
    {
        public string VesselId { get; set; }
        public int? Days { get; set; }
        public int? AvPAX { get; set; }
        public int? AvCRW { get; set; }
        public decimal? MeHrPAX { get; set; }
        public decimal? MeHrCRW { get; set; }
        public DateTime? ManagementStartDate { get; set; }
        public DateTime? ManagementEndDate { get; set; }
    }
}
