/*
 * Gives the report FileName whose parameter list is requested.
 */
namespace EvraTo.Framework.Common.Model.ReportMaintainer
{
    public  class GetReportFileParameterListRequest
    {
        public string FileName { get; set; }
    }
}
