/*
 * Per-vessel dashboard row holding vessel identity, rating values paired with their display
 * colours, and defect counters with the time they were last updated. Every member is nullable, so
 * a missing value reads as null rather than as zero or false.
 */
using System;
namespace EvraTo.Framework.Common.Model.Marine.HDM
{
    public class HotelDefectDashboardResponse
    {
        public string? VesselId { get; set; }
        public string? VesselName { get; set; }
        public string? VesselDescription { get; set; }
        public DateTime? VesselBuiltDate { get; set; }
        public bool? IsNextPositionAvailable { get; set; }
        /// <summary>
        /// The Voi rating is split into a numeric value, a colour, an id and impact text, and the
        /// value does not carry its colour.
        /// </summary>
        public int? VoiRatingValue { get; set; }
        public string? VoiRatingColor { get; set; }
        public string? VoiRatingId { get; set; }
        public string? VoiRatingImpact { get; set; }
        public decimal? RightShipValue { get; set; }
        public string? GHGRating { get; set; }
        public string? GHGRatingBackgroundColor { get; set; }
        public string? GHGRatingFontColor { get; set; }
        /// <summary>
        /// The CII rating carries both a decimal rating value and a separate attained value, plus a
        /// grade and a colour.
        /// </summary>
        public decimal? CIIRatingValue { get; set; }
        public string? CIIRatingGrade { get; set; }
        public string? CIIRatingColor { get; set; }
        public decimal? CIIAttainedValue { get; set; }

        public string? PLKIDRecordType { get; set; }

        /// <summary>
        /// The counters below are int?, so a vessel with no data can be told apart from a vessel
        /// whose count is 0.
        /// </summary>
        public int? DueCount { get; set; }
        public int? OverdueCount { get; set; }

        public int? CriticalDefectCount { get; set; }

        public int? TemporaryFixOpenDefectCount { get; set; }

        public int? OfficeApprovalCount { get; set; }

        public int? VesselApprovalCount { get; set; }

        public int? CalendarJobsRescheduleCount { get; set; }
        /// <summary>
        /// Timestamp for the counter group above, held separately from each individual count.
        /// </summary>
        public DateTime? CounterLastUpdatedDate { get; set; }
    }
}
