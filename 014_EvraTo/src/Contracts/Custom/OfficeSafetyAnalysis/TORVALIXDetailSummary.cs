namespace EvraTo.Contracts.Custom.OfficeSafetyAnalysis
{
    /// <summary>
    /// The torvalix detail summary returned by GetOfficeSafetyDashboardDetails.
    /// </summary>
    public class TORVALIXDetailSummary
    {
    }
}
