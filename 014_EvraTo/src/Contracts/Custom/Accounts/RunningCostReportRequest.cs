/*
 * Parameters for a running cost report: report name, fleet, report header and master chart ids, a
 * date range, rounding and display switches.
 */
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// The attribute lets serializers that require [Serializable] handle this type.
    /// </summary>
    [Serializable]
    public class RunningCostReportRequest
    {
        public string RptName { get; set; }
        public string FleetId { get; set; }
        public string ReportHeaderId { get; set; }
        public string MasterChartId { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        /// <summary>
        /// A plain int, so it is 0 when not set.
        /// </summary>
        public int RoundOffTo { get; set; }
        public bool IsShowAccountCode { get; set; }
        public bool IsSuppressZeroLines { get; set; }
        public bool IsShowLogo { get; set; }
    }
}
