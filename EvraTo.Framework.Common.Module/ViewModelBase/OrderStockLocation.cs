namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Where a purchase order's goods are stocked, as the order's OrdStock value: 1 for an order
    /// into the company's own warehouse (the pages also test OrdStock == 1 directly); 0 for an
    /// ordinary order for the vessel.
    /// </summary>
    public enum OrderStockLocation
    {
        InternalWarehouse = 1
    }
}
