/*
 * Requests the port planning report for one vessel over a date range that must be given, along
 * with a PosId.
 */
using System;

namespace EvraTo.Contracts.Custom.PortPlanning
{
    /// <summary>
    ///PortPlanningReportRequest - API Request Contract Class
    /// </summary>
    public class PortPlanningReportRequest
    {
        public string VesselId { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public string PosId { get; set; }
    }
}
