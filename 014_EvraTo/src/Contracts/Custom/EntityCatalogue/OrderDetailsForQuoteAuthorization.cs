namespace EvraTo.Contracts.Custom.EntityCatalogue
{
    /// <summary>
    /// The order details for quote authorization returned by GetOrderDetailsForQuoteAuth.
    /// </summary>
    public class OrderDetailsForQuoteAuthorization
    {
    }
}
