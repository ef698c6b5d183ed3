namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// The purchase order status details returned by GetProcurementPurchaseOrderDetails.
    /// </summary>
    public class PurchaseOrderStatusDetails
    {
    }
}
