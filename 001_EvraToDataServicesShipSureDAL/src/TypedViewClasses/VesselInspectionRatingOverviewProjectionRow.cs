/*
 * Serializable row of section ratings, grade, findings and attachment counts, with every value
 * type nullable and no logic.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    [Serializable()]
    public class VesselInspectionRatingOverviewProjectionRow
    {
        public string CurrentGeneralGrade { get; set; }

        /// <summary>
        /// Ratings and StandardScale are decimal? here, but the counts are int?. Assigning a rating
        /// to an int needs an explicit cast, so 4.5m becomes 4.
        /// </summary>
        public decimal? CurrentGeneralRating { get; set; }

        public decimal? CurrentPerformanceRating { get; set; }

        public int? FindingsWithTechnicalDefect { get; set; }

        public decimal? PreviousGeneralRating { get; set; }

        public string Remarks { get; set; }

        public string SecId { get; set; }

        public decimal? SecondLastGeneralRating { get; set; }

        public string SectionCode { get; set; }

        public string SectionName { get; set; }

        public decimal? StandardScale { get; set; }

        public int? TotalAttachments { get; set; }

        public int? TotalFindings { get; set; }

        public string VisId { get; set; }
    }
}
