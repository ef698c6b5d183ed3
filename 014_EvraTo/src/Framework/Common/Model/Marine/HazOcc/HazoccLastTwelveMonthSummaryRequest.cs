/*
 * A request naming vessels, one report type and a number of months, plus the per-vessel result of
 * monthly totals.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.HazOcc
{
    public class HazoccLastTwelveMonthSummaryRequest
    {
        public List<string> VesselIds { get; set; }
        public string ReportTypeId { get; set; }
        public int Months { get; set; }
    }

    public class IncidentMonthSummary
    {
        public string VesselId { get; set; }
        public string ReportTypeId { get; set; }
        public List<IncidentMonthTotal> MonthTotal { get; set; }
        /// <summary>
        /// MaxValue is a plain settable field, and no code in this class derives it from
        /// MonthTotal.
        /// </summary>
        public int MaxValue {get; set;}
    }

    public class IncidentMonthTotal
    {
        /// <summary>
        /// Month is a string label, not a date.
        /// </summary>
        public string Month { get; set; }
        public int Count { get; set; }
    }
}
