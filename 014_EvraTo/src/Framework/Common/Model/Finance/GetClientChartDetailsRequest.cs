/*
 * Selects the client chart details under one chart header and parent account id.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetClientChartDetailsRequest
    {
        public string ChartHeaderId { get; set; }
        public string ParentAccountId { get; set; }
    }
}
