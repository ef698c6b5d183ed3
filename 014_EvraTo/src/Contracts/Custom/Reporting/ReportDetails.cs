/*
 * Describes one report definition: its name, file, stored procedure name, type, group and export
 * type. It also carries a deleted flag and the time it was last updated.
 */
using System;

namespace EvraTo.Contracts.Custom.Reporting
{
    public class ReportDetails
    {
        public string Identifier { get; set; }
        public string ReportName { get; set; }
        public string Description { get; set; }
        public string FileName { get; set; }
        public string SpName { get; set; }
        public bool IsDeleted { get; set; }
        public DateTime UpdatedOn { get; set; }
        public string ReportType { get; set; }
        public string ReportGroup { get; set; }
        public string ExportType { get; set; }
        public string ReportTypeIdentifier { get; set; }
    }
}
