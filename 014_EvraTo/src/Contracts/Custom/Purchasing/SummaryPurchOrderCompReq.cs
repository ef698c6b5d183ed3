namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The summary purch order comp req sent with GetSummaryPoComponents.
    /// </summary>
    public class SummaryPurchOrderCompReq
    {
        public string CoyId { get; set; }
        public string OrderNo { get; set; }
        public bool ShowMarketPlaceIcon { get; set; }
    }
}
