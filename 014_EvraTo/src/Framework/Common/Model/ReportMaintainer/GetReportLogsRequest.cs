/*
 * Names, by ReportId, the report whose logs are requested.
 */
namespace EvraTo.Framework.Common.Model.ReportMaintainer
{
    public class GetReportLogsRequest
    {
        public string ReportId { get; set; }
    }
}
