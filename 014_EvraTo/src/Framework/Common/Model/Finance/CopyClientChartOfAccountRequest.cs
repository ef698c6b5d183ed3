/*
 * A source client chart header id plus the description to give the copied client chart.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class CopyClientChartOfAccountRequest
    {
        public string SourceClientChartHeaderId { get; set; }
        public string ClientChartDescription { get; set; }
    }
}
