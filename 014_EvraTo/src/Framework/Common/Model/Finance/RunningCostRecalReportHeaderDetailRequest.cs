using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// Request to rebuild a running cost report header up to the given date.
    /// </summary>
    public class RunningCostRecalReportHeaderDetailRequest
    {
        public string CoyId { get; set; } // vessel acctcomp id
        /// <summary>
        /// Non-nullable: an unset date arrives as DateTime.MinValue.
        /// </summary>
        public DateTime ReportDateTo { get; set; } // financial given date
        public string ReportType { get; set; }
    }
}
