/*
 * Report parameters for a fleet: a date range, an account range, a vessel report name, a vessel
 * name and a currency.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class VessGLNSFleetVesselWiseReportRequest
    {
        public string FleetId { get; set; }
        /// <summary>
        /// FromDate and ToDate are non-nullable and read DateTime.MinValue if unset, while
        /// FinancialCurrentYearStart alone is nullable.
        /// </summary>
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public string FromAccount { get; set; }
        public string ToAccount { get; set; }
        public string VesselReportName { get; set; }
        public DateTime? FinancialCurrentYearStart { get; set; }
        public string VesselName { get; set; }
        public string CoyCurr { get; set; }
    }
}
