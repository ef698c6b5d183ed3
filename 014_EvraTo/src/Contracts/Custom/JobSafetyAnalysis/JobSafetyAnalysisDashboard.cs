namespace EvraTo.Contracts.Custom.JobSafetyAnalysis
{
    /// <summary>
    /// The job safety analysis dashboard returned by GetJobSafetyDashboard.
    /// </summary>
    public class JobSafetyAnalysisDashboard
    {
    }
}
