namespace EvraTo.Contracts.Custom.Drydock
{
    /// <summary>
    /// The order delivery detail response returned by GetExpectedOrderDeliveriesForDrydock.
    /// </summary>
    public class OrderDeliveryDetailResponse
    {
    }
}
