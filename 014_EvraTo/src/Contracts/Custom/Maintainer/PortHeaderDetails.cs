namespace EvraTo.Contracts.Custom.Maintainer
{
    /// <summary>
    /// The port header details returned by GetPortHeaderDetailsByPortId.
    /// </summary>
    public class PortHeaderDetails
    {
    }
}
