/*
 * One log entry for a report: its description, the user and role, and both local and UTC
 * timestamps, either of which may be null.
 */
using System;

namespace EvraTo.Contracts.Custom.Reporting
{
    public class ReportLogDetails
    {
        public string LogId { get; set; }
        public string ReportId { get; set; }
        public string Description { get; set; }
        public DateTime? LocalDateTime { get; set; }
        public DateTime? UTCDateTime { get; set; }
        public string User { get; set; }
        public string UserRole { get; set; }
    }
}
