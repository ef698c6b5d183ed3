namespace EvraTo.Contracts.Custom.Drydock
{
    /// <summary>
    /// The order delivery detail request sent with GetExpectedOrderDeliveriesForDrydock.
    /// </summary>
    public class OrderDeliveryDetailRequest
    {
    }
}
