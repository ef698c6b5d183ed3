namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The order with supplier invoice returned by GetSupplierInvoicesByOrder.
    /// </summary>
    public class OrderWithSupplierInvoice
    {
    }
}
