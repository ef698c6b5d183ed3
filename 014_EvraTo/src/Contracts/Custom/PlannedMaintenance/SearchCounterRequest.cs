/*
 * Query for a vessel's counters, narrowed by run time id, interval type, an optional date,
 * component name and position, with a show-all flag.
 */
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class SearchCounterRequest
    {
        public string VesselId { get; set; }

        public string ComponentRunTimeId { get; set; }

        public string IntervalTypeId { get; set; }

        public DateTime? RunningHoursDate { get; set; }

        public bool IsShowAll { get; set; }

        public string ComponentName { get; set; }

        public string ComponentPosition { get; set; }

    }
}
