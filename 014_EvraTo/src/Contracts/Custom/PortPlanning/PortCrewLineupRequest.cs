namespace EvraTo.Contracts.Custom.PortPlanning
{
    /// <summary>
    /// The port crew lineup request sent with GetCrewChangeLineup.
    /// </summary>
    public class PortCrewLineupRequest
    {
    }
}
