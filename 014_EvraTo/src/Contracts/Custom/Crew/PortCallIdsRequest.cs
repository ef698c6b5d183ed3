namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// The port call ids request sent with GetPortCallIds.
    /// </summary>
    public class PortCallIdsRequest
    {
    }
}
