/*
 * Records a component's last meter reset reading: reading and meter broken dates, period, meter
 * and cumulative readings, remarks, meter condition and broken-meter figures.
 */
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ComponentLastResetMeterReading
    {
        public string PjiId { get; set; }
        public DateTime? ReadingDate { get; set; }
        public DateTime? MeterBrokenDate { get; set; }
        public int? CurrentPeriod { get; set; }
        public int? MeterReading { get; set; }
        public int? CumulativeReading { get; set; }
        public string Remarks { get; set; }
        public string MlaIdMeterCondition { get; set; }
        public string MeterCondition { get; set; }
        public string  PprId { get; set; }
        /// <summary>
        /// Nullable like the other readings, so an absent value is null, not 0.
        /// </summary>
        public int? MeterBrokenReading { get; set; }
        public int? MeterBrokenCumulativeReading { get; set; }
    }
}
