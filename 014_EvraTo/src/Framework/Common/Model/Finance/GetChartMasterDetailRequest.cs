/*
 * Carries a chart header id and an account id for a master detail lookup.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetChartMasterDetailRequest
    {
        public string ChartHeaderId { get; set; }
        public string AccountId { get; set; }
    }
}
