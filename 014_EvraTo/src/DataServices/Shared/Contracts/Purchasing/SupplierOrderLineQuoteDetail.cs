namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The supplier order line quote detail returned by GetSupplierOrderlineQuotes.
    /// </summary>
    public class SupplierOrderLineQuoteDetail
    {
    }
}
