/*
 * Returns one client chart account mapping: the client account and its description, LkdId, and a
 * from account and a to account, each with its description.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class ClientChartMappingResponse
    {
        public string ClientId { get; set; }
        public string LkdId { get; set; }
        public string AccountNumber { get; set; }
        public string ClientDescription { get; set; }
        public string AccountFrom { get; set; }
        public string FromDescription { get; set; }
        public string AccountTo { get; set; }
        public string ToDescription { get; set; }
    }
}
