namespace EvraTo.Contracts.Custom
{
    /// <summary>
    /// The kpi summary returned by GetKpiSummaryForVessel.
    /// </summary>
    public class KpiSummary
    {
    }
}
