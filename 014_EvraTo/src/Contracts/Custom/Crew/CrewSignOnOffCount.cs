/*
 * Holds one month's sign-on, sign-off and planned counts, keyed by month number, short name and an
 * optional start date. The counts default to 0.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewSignOnOffCount
    {
        public int MonthNumber { get; set; }
        public string MonthShortName { get; set; }
        public int SignOnCount { get; set; }
        public int SignOffCount { get; set; }
        public DateTime? MonthStartDate { get; set; }
        public int PlannedCount { get; set; }
        
    }
}
