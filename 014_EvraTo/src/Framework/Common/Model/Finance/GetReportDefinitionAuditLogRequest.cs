/*
 * Request payload carrying two strings, ChartId and ReportType, with no logic.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetReportDefinitionAuditLogRequest
    {
        public string ChartId { get; set; }
        public string ReportType { get; set; }
    }
}
