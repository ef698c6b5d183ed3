/*
 * Names, by ReportId, the report whose available export types are requested.
 */
namespace EvraTo.Framework.Common.Model.ReportMaintainer
{
    public  class GetAvailableExportTypeForReportRequest
    {
        public string ReportId { get; set; }
    }
}
