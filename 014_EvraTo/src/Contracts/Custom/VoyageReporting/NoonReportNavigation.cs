namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// The noon report navigation returned by SaveNoonReportNavigation.
    /// </summary>
    public class NoonReportNavigation
    {
    }
}
