namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// The supplier purchase order request sent with GetSupplierListByPurchaseOrder.
    /// </summary>
    public class SupplierPurchaseOrderRequest
    {
    }
}
