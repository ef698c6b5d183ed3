/*
 * Holds one incident report row of a vessel. IncidentDate is non-nullable and reads
 * DateTime.MinValue if unset, while the close and report dates may stay null.
 */
using System;

namespace EvraTo.Contracts.DtoClasses
{
    public class HazOcsReport
    {
        public string ImrId { get; set; }
        public string VesId { get; set; }
        public DateTime IncidentDate { get; set; }
        public DateTime? CloseDate { get; set; }
        public string ApplicationId { get; set; }
        public string ReportStatusId { get; set; }
        public DateTime? ReportDate { get; set; }
        public string Status { get; set; }
        public string ReportTypeId { get; set; }
        public string VesselName { get; set; }
    }
}
