namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// The job safety analysis dashboard response returned by GetJSADashboardDetail.
    /// </summary>
    public class JobSafetyAnalysisDashboardResponse
    {
    }
}
