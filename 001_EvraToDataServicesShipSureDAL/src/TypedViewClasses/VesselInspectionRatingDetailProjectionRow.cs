/*
 * Serializable row of rating, finding and attachment values with section and parent-section
 * identifiers and no logic. Its nullable value types keep absent values as null.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    [Serializable()]
    public class VesselInspectionRatingDetailProjectionRow
    {
        public bool? CouldNotInspect { get; set; }

        /// <summary>
        /// Ratings here are int?, while VesselInspectionRatingOverviewProjectionRow holds the
        /// same-named ratings as decimal?. Copying an overview value in needs an explicit cast that
        /// drops the fraction, so 3.6m becomes 3.
        /// </summary>
        public int? CurrentGeneralRating { get; set; }

        public int? CurrentPerformanceRating { get; set; }

        public int? FindingsWithTechnicalDefect { get; set; }

        public string InspectedArea { get; set; }

        public bool? IsComponentRating { get; set; }

        public string ParentSecId { get; set; }

        public string ParentSectionCode { get; set; }

        public int? PreviousGeneralRating { get; set; }

        public string PtrId { get; set; }

        public string Remarks { get; set; }

        public string SecId { get; set; }

        public int? SecondLastGeneralRating { get; set; }

        public string SectionName { get; set; }

        public decimal? StandardScale { get; set; }

        public int? TotalAttachments { get; set; }

        public int? TotalFindings { get; set; }

        public string VisId { get; set; }
    }
}
