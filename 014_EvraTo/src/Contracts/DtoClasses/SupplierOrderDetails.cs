namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// The supplier order details returned by DeclineSupplierQuote.
    /// </summary>
    public class SupplierOrderDetails
    {
    }
}
