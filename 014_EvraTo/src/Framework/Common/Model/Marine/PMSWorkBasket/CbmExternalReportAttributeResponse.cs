/*
 * Holds two URL strings, CheckReportUrl and ReportDetailURL, with no format check; both start
 * null.
 */
namespace EvraTo.Framework.Common.Model.Marine.PMSWorkBasket
{
    public class CbmExternalReportAttributeResponse
    {
        public string CheckReportUrl { set; get; }
        public string ReportDetailURL { set; get; }   
    }
}
