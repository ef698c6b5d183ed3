namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// The warehouse order details returned by GetOrdersByVesselWarehouse.
    /// </summary>
    public class WarehouseOrderDetails
    {
    }
}
