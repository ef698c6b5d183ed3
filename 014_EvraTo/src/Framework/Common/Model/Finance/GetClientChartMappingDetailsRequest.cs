/*
 * Carries only the chart header id whose mapping details are requested.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetClientChartMappingDetailsRequest
    {
        public string ChartHeaderId { get; set; }
    }
}
