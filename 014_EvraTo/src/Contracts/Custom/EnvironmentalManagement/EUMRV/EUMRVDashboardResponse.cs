/*
 * Holds one EUMRV dashboard row for a vessel. The built and last report dates are nullable and may
 * be absent. RowNumber is a plain int that defaults to zero.
 */
using System;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement.EUMRV
{
    public class EUMRVDashboardResponse
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string VesselDescription { get; set; }
        public DateTime? VesselBuiltDate { get; set; }
        public bool IsNextPositionAvailable { get; set; }
        public DateTime? LastEumrvReportDate { get; set; }
        public int RowNumber { get; set; }
    }
}
