/*
 * Holds one year's CII row for a vessel: year text, reduction factor, reference and calculated
 * CII, and rating grade and color. IsRatingRangeSet flags whether a rating range applies, and
 * RRGId names it.
 */
namespace EvraTo.Framework.Common.Model.Marine.Maintainer.CIIMaintainer
{
    public class VesselYearlyVesselReferenceCIIResponse
    {
        public string VrcId { get; set; }
        public string YdtId { get; set; }
        public string YearText { get; set; }
        public decimal? ReductionFactor { get; set; }
        public decimal? CalculatedCII { get; set; }
        public string VesselId { get; set; }
        public string RRGId { get; set; }
        public bool IsRatingRangeSet { get; set; }
        public string RatingGrade { get; set; }
        public string RatingColor { get; set; }
        public decimal? ReferenceCII { get; set; }
    }
}
