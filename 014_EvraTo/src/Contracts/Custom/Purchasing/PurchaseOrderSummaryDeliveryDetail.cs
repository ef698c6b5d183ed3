namespace EvraTo.Contracts.Custom.Purchasing
{
    /// <summary>
    /// The purchase order summary delivery detail returned by GetPOSummaryDeliveryDetail.
    /// </summary>
    public class PurchaseOrderSummaryDeliveryDetail
    {
    }
}
