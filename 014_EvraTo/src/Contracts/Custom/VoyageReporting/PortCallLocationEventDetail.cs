namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// The port call location event detail returned by GetPortCallLocationEventList.
    /// </summary>
    public class PortCallLocationEventDetail
    {
    }
}
