namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// The voyage activity delay returned by GetPortCallDelay.
    /// </summary>
    public class VoyageActivityDelay
    {
    }
}
