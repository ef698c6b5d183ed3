using System;

namespace EvraTo.Contracts.Custom.Performance
{
    /// <summary>
    /// Detail of Vessel Performance Preview
    /// </summary>
    public class VesselPerformancePreview
    {
        /// <summary>
        /// Gets or sets PerformanceId
        /// </summary>
        public string PerformanceId { get; set; }

        /// <summary>
        /// Gets or sets PerformanceDate
        /// </summary>
        public DateTime? PerformanceDate { get; set; }

        /// <summary>
        /// Gets or sets SwellLength
        /// </summary>
        public string SwellLength { get; set; }

        /// <summary>
        /// Gets or sets Waves
        /// </summary>
        public string Waves { get; set; }

        /// <summary>
        /// Gets or sets SpeedOverGround
        /// </summary>
        public decimal? SpeedOverGround { get; set; }

        /// <summary>
        /// Gets or sets StartLatitudeDegrees
        /// </summary>
        public int? StartLatitudeDegrees { get; set; }

        /// <summary>
        /// Gets or sets StartLatitudeMinutes
        /// </summary>
        public int? StartLatitudeMinutes { get; set; }

        /// <summary>
        /// Gets or sets StartLatitudeDirection
        /// </summary>
        public string StartLatitudeDirection { get; set; }

        /// <summary>
        /// Gets or sets StartLongitudeDegrees
        /// </summary>
        public int? StartLongitudeDegrees { get; set; }

        /// <summary>
        /// Gets or sets StartLongitudeMinutes
        /// </summary>
        public int? StartLongitudeMinutes { get; set; }

        /// <summary>
        /// Gets or sets StartLongitudeDirection
        /// </summary>
        public string StartLongitudeDirection { get; set; }

        /// <summary>
        /// Gets or sets StartTime
        /// </summary>
        public DateTime? StartTime { get; set; }

        /// <summary>
        /// Gets or sets EndLatitudeDegrees
        /// </summary>
        public int? EndLatitudeDegrees { get; set; }

        /// <summary>
        /// Gets or sets EndLatitudeMinutes
        /// </summary>
        public int? EndLatitudeMinutes { get; set; }

        /// <summary>
        /// Gets or sets EndLatitudeDirection
        /// </summary>
        public string EndLatitudeDirection { get; set; }

        /// <summary>
        /// Gets or sets EndLongitudeDegrees
        /// </summary>
        public int? EndLongitudeDegrees { get; set; }

        /// <summary>
        /// Gets or sets EndLongitudeMinutes
        /// </summary>
        public int? EndLongitudeMinutes { get; set; }

        /// <summary>
        /// Gets or sets EndLongitudeDirection
        /// </summary>
        public string EndLongitudeDirection { get; set; }

        /// <summary>
        /// Gets or sets EndTime
        /// </summary>
        public DateTime? EndTime { get; set; }
    }
}
