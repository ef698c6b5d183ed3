/*
 * Names, by ReportId, the report whose mapped export types are requested.
 */
namespace EvraTo.Framework.Common.Model.ReportMaintainer
{
    public class GetMappedExportTypesForReportRequest
    {
        public string ReportId { get; set; }
    }
}
