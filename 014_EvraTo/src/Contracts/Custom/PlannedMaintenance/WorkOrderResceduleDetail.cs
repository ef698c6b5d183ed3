namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// The work order rescedule detail returned by GetPerformanceReportWOHistory.
    /// </summary>
    public class WorkOrderResceduleDetail
    {
    }
}
