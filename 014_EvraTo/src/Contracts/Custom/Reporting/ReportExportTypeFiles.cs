/*
 * Pairs an export type, given by identifier and name, with a file name under its own identifier.
 */
namespace EvraTo.Contracts.Custom.Reporting
{
    public class ReportExportTypeFiles
    {
        public string Identifier { get; set; }
        public string ExportTypeIdentifier { get; set; }
        public string ExportType { get; set; }
        public string FileName { get; set; }
    }
}
