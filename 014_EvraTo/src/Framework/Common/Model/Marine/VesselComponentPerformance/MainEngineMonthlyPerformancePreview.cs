/*
 * Previews one monthly main engine performance entry: its date, sea state, speed over ground, and
 * its start and end positions and times.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.VesselComponentPerformance
{
    public class MainEngineMonthlyPerformancePreview
    {
        public string PerformanceId { get; set; }
        public DateTime? PerformanceDate { get; set; }
        public string SwellLength { get; set; }
        public string Waves { get; set; }
        /// <summary>
        /// decimal?, so it is null when no speed was given.
        /// </summary>
        public decimal? SpeedOverGround { get; set; }
        /// <summary>
        /// Each position is split into nullable degrees and minutes plus a direction string; for
        /// example, 12 degrees and 30 minutes give 12.5 degrees if a caller combines them.
        /// </summary>
        public int? StartLatitudeDegrees { get; set; }
        public int? StartLatitudeMinutes { get; set; }
        public string StartLatitudeDirection { get; set; }
        public int? StartLongitudeDegrees { get; set; }
        public int? StartLongitudeMinutes { get; set; }
        public string StartLongitudeDirection { get; set; }
        public DateTime? StartTime { get; set; }
        public int? EndLatitudeDegrees { get; set; }
        public int? EndLatitudeMinutes { get; set; }
        public string EndLatitudeDirection { get; set; }
        public int? EndLongitudeDegrees { get; set; }
        public int? EndLongitudeMinutes { get; set; }
        public string EndLongitudeDirection { get; set; }
        public DateTime? EndTime { get; set; }
    }
}
