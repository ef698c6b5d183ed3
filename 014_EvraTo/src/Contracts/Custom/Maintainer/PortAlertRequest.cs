namespace EvraTo.Contracts.Custom.Maintainer
{
    /// <summary>
    /// The port alert request sent with GetPortAlertsByPortId.
    /// </summary>
    public class PortAlertRequest
    {
    }
}
