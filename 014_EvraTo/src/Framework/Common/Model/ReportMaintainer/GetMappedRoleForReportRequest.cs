/*
 * Names, by ReportId, the report whose mapped roles are requested.
 */
namespace EvraTo.Framework.Common.Model.ReportMaintainer
{
    public class GetMappedRoleForReportRequest
    {
        public string ReportId { get; set; }
    }
}
