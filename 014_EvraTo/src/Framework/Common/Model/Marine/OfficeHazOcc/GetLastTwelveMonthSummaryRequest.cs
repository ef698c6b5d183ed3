/*
 * Asks for monthly counts over a set of vessels and one report type, spanning the number of months
 * given in Months.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.OfficeHazOcc
{
    public class GetLastTwelveMonthSummaryRequest
    {
        public List<string> VesselIds { get; set; }
        public string ReportTypeId { get; set; }
        /// <summary>
        /// This is a plain int, so it is 0 when not set.
        /// </summary>
        public int Months { get; set; }
    }
}
