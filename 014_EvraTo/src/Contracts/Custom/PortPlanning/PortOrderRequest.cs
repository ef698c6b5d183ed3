namespace EvraTo.Contracts.Custom.PortPlanning
{
    /// <summary>
    /// The port order request sent with GetPortOrders.
    /// </summary>
    public class PortOrderRequest
    {
    }
}
