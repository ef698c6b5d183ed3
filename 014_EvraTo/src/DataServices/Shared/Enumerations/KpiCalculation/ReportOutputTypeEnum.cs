namespace EvraTo.DataServices.Shared.Enumerations.KpiCalculation
{
    /// <summary>
    /// What the fleet performance report returns: the validation figures of the office summary,
    /// or the tanker KPI dashboard by fleet. No file gives the server's numbers: they follow the
    /// order here.
    /// </summary>
    public enum ReportOutputTypeEnum
    {
        Validation = 1,
        TankerKPIDashboardByFleetView = 2
    }
}
