namespace EvraTo.Contracts.Custom.Purchasing
{
    /// <summary>
    /// The order details returned by GetOrderDetails.
    /// </summary>
    public class OrderDetails
    {
    }
}
