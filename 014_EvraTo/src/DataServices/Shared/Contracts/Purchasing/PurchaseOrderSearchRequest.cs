namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The purchase order search request sent with SearchPurchaseOrdersPaged.
    /// </summary>
    public class PurchaseOrderSearchRequest
    {
    }
}
