/*
 * Previews one main engine trial: its date, type and place, and a single position kept as nullable
 * degrees, minutes and direction parts.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.VesselComponentPerformance
{
    public class MainEngineTrialPreview
    {
        public string PerformanceTrialId { get; set; }
        /// <summary>
        /// Null when no trial date is given.
        /// </summary>
        public DateTime? TrialDate { get; set; }
        public string TrialType { get; set; }
        public string TrialPlace { get; set; }
        public int? LatitudeDegrees { get; set; }
        public int? LatitudeMinutes { get; set; }
        public string LatitudeDirection { get; set; }
        public int? LongitudeDegrees { get; set; }
        public int? LongitudeMinutes { get; set; }
        public string LongitudeDirection { get; set; }
    }
}
