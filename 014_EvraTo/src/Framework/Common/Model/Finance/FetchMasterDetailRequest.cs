/*
 * Carries a chart id and an account id that together select one master detail.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class FetchMasterDetailRequest
    {
        public string ChartId { get; set; }
        public string AccountId { get; set; }
    }
}
