namespace EvraTo.Contracts.Custom.Purchasing
{
    /// <summary>
    /// The purchase order detail request sent with GetPurchaseOrderListPaged.
    /// </summary>
    public class PurchaseOrderDetailRequest
    {
    }
}
