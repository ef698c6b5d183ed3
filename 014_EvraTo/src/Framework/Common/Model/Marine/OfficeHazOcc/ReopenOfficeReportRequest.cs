/*
 * Carries the data to reopen one report: its id and descriptive fields, who reopened it, the
 * reopen comments and a status id.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.OfficeHazOcc
{
    public class ReopenOfficeReportRequest
    {
        public string ReportId { get; set; }
        public string Category { get; set; }
        public string ReportType { get; set; }
        public string ShipReferenceNumber { get; set; }
        public DateTime? IncidentDate { get; set; }
        public string ReopenedBy { get; set; }
        public string ReopenComments { get; set; }
        public string StatusId { get; set; }
    }
}
