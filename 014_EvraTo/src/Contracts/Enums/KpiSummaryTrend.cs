namespace EvraTo.Contracts.Enums
{
    /// <summary>
    /// Which way a KPI's value went since the last period.
    /// </summary>
    public enum KpiSummaryTrend
    {
        Up,
        Down,
        NoTrend
    }
}
