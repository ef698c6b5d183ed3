/*
 * Looks up one chart detail by ChartHeaderId and AccountId.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetChartDetailRequest
    {
        public string ChartHeaderId { get; set; }

        public string AccountId { get; set; }
    }
}
