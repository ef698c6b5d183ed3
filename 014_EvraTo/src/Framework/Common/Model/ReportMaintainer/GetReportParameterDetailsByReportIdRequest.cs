/*
 * Names, by ReportId, the report whose parameter details are requested.
 */
namespace EvraTo.Framework.Common.Model.ReportMaintainer
{
    public class GetReportParameterDetailsByReportIdRequest
    {
        public string ReportId { get; set; }
    }
}
