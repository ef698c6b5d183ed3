/*
 * Returns one run date with its running hours, interval type and optional total meter reading.
 */
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ComponentRunningHoursReadingResponse
    {
        public DateTime RunDate { get; set; }
        public int RunningHours { get; set; }
        public string IntervalTypeId { get; set; }
        public int? TotalMeterReading { get; set; }
    }
}
