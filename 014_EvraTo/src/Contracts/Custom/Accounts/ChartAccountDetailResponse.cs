namespace EvraTo.Contracts.Custom.Accounts
{
    public class ChartAccountDetailResponse
    {
        public string AccountId { get; set; }
        public string ChartHeaderId { get; set; }
        public string ChartDescription { get; set; }
    }
}
