/*
 * Names, by ReportId, the report whose mapped modules are requested.
 */
namespace EvraTo.Framework.Common.Model.ReportMaintainer
{
    public class GetMappedModuleForReportRequest
    {
        public string ReportId { get; set; }
    }
}
