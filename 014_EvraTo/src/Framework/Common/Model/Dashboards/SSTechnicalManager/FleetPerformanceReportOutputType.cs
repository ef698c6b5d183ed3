using EvraTo.DataServices.Shared.Enumerations.KpiCalculation;

namespace EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager
{
    /// <summary>
    /// The fleet performance report's output types under the name the dashboard pages give them.
    /// </summary>
    public static class FleetPerformanceReportOutputType
    {
        public const ReportOutputTypeEnum TankerKPIDashboardByFleetView = ReportOutputTypeEnum.TankerKPIDashboardByFleetView;
    }
}
