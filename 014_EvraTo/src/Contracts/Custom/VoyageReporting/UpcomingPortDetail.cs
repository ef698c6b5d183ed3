namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// The upcoming port detail returned by GetUpcomingPorts.
    /// </summary>
    public class UpcomingPortDetail
    {
    }
}
