namespace EvraTo.Contracts.Custom.Purchasing
{
    /// <summary>
    /// The order line usage details returned by GetOrderLineUsageDetails.
    /// </summary>
    public class OrderLineUsageDetails
    {
    }
}
