namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// The report workdone detail list returned by GetReportWorkDoneList.
    /// </summary>
    public class ReportWorkdoneDetailList
    {
    }
}
