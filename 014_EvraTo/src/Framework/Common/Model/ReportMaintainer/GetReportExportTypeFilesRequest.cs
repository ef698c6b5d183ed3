/*
 * Names, by ReportId, the report whose export type files are requested.
 */
namespace EvraTo.Framework.Common.Model.ReportMaintainer
{
    public  class GetReportExportTypeFilesRequest
    {
        public string ReportId { get; set; }
    }
}
