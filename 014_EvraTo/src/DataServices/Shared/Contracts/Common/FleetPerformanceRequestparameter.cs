/*
 * Parameters for a fleet performance report: the customer, office, fleet and user it is scoped to,
 * the output type chosen and an optional selected month.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.KpiCalculation;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class FleetPerformanceRequestparameter
    {
        public string CustomerId { get; set; }
        public string OfficeId { get; set; }
        public string FleetId { get; set; }
        public string UserId { get; set; }
        public ReportOutputTypeEnum ReportOutputType { get; set; }
        public DateTime? SelectedMonth { get; set; }
    }
}
