/*
 * Names, by ReportId, the report whose available roles are requested.
 */
namespace EvraTo.Framework.Common.Model.ReportMaintainer
{
    public class GetAvailableRoleForReportRequest
    {
        public string ReportId { get; set; }
    }
}
