/*
 * Names, by ReportId, the report whose details are fetched.
 */
namespace EvraTo.Framework.Common.Model.ReportMaintainer
{
    public class GetReportDetailsByIdRequest
    {
        public string ReportId { get; set; }
    }
}
