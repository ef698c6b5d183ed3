namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class BuyerOrdersSummary
    {
        public string Summary { get; set; }
        public string UserId { get; set; }
        public string OrderSummaryVessel { get; set; }
        public string OrderStage { get; set; }
        public string OrderStatus { get; set; }
    }
}
