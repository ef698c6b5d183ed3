namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// The job description detail returned by GetJobDescriptionByJobId.
    /// </summary>
    public class JobDescriptionDetail
    {
    }
}
