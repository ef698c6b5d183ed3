namespace EvraTo.Contracts.Custom.PortPlanning
{
    /// <summary>
    /// The port crew lineup detail returned by GetPortLineupCrews.
    /// </summary>
    public class PortCrewLineupDetail
    {
    }
}
