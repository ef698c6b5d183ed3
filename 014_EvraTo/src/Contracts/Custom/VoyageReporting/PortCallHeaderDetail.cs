namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// The port call header detail returned by GetPortCallHeaderDetail.
    /// </summary>
    public class PortCallHeaderDetail
    {
    }
}
