namespace EvraTo.Contracts.Custom.OfficeSafetyAnalysis
{
    /// <summary>
    /// The torvalix detail count returned by GetOfficeSafetyDashboardCountHSEQ.
    /// </summary>
    public class TORVALIXDetailCount
    {
    }
}
