/*
 * Holds monthly counts for one vessel and report type as a list of month and count pairs, plus a
 * MaxValue field.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.OfficeHazOcc
{
    public class ObsNMMonthSummary
    {
        public string VesselId { get; set; }
        public string ReportTypeId { get; set; }
        public List<ObsNMMonthTotal> MonthTotal { get; set; }
        public int MaxValue { get; set; }
    }

    public class ObsNMMonthTotal
    {
        /// <summary>
        /// Month is text, not a date, so its format depends on whoever fills it.
        /// </summary>
        public string Month { get; set; }
        public int Count { get; set; }
    }
}
