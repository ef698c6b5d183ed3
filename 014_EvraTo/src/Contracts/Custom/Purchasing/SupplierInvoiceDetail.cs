namespace EvraTo.Contracts.Custom.Purchasing
{
    /// <summary>
    /// The supplier invoice detail returned by GetSupplierInvoiceList.
    /// </summary>
    public class SupplierInvoiceDetail
    {
    }
}
