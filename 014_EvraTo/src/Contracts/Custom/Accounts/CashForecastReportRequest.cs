/*
 * Requests a cash forecast report for one company, forecast month, report definition and vessel
 * name.
 */
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class CashForecastReportRequest
    {
        public string CoyId { get; set; }
        public DateTime ForecastMonth { get; set; }
        public string ReportDefId { get; set; }
        public string CoyVesselName { get; set; }
    }
}
