/*
 * Carries an account id and an account description for a chart master detail lookup.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetAccCodeChartMasterDetailRequest
    {
        public string AccountId { get; set; }
        public string AccountDescription { get; set; }
    }
}
