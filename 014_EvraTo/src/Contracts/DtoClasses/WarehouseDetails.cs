namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// The warehouse details returned by GetWarehousesForPurchaseOrders.
    /// </summary>
    public class WarehouseDetails
    {
    }
}
