namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// The supporting job history request sent with GetSupportingJobHistory.
    /// </summary>
    public class SupportingJobHistoryRequest
    {
    }
}
