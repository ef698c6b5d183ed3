namespace EvraTo.Contracts.Custom.Purchasing
{
    /// <summary>
    /// The order pick up from details returned by GetPickUpFromDetailsByOrder.
    /// </summary>
    public class OrderPickUpFromDetails
    {
    }
}
