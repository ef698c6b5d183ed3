/*
 * Uses the same header and account number pair as GetClientChartDetailRequest to find mapped
 * accounts.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetClientChartMappedAccountsRequest
    {
        public string ClientHeaderId { get; set; }
        public string ClientAccountNumber { get; set; }    
    }
}
