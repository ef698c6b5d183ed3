namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The order line usage details returned by GetOrderLineUsageDetails.
    /// </summary>
    public class OrderLineUsageDetails
    {
    }
}
