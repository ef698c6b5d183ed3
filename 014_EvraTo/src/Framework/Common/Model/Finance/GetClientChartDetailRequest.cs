/*
 * Selects one client chart detail by client header id and client account number.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetClientChartDetailRequest
    {
        public string ClientHeaderId { get; set; }
        public string ClientAccountNumber { get; set; }          
    }
}
