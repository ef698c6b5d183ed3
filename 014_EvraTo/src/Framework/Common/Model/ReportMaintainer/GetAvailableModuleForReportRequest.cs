/*
 * Names, by ReportId, the report whose available modules are requested.
 */
namespace EvraTo.Framework.Common.Model.ReportMaintainer
{
    public class GetAvailableModuleForReportRequest
    {
        public string ReportId { get; set; }
    }
}
