namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The supplier details for quote authorization returned by GetSupDetailsForQuoteAuth.
    /// </summary>
    public class SupplierDetailsForQuoteAuthorization
    {
    }
}
