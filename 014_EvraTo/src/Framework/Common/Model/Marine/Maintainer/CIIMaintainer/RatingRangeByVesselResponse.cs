/*
 * Describes one rating band for a vessel: a capacity range of a given type and a rating range tied
 * to a grade and display color. Both ranges use nullable bounds, so either end may be missing.
 */
namespace EvraTo.Framework.Common.Model.Marine.Maintainer.CIIMaintainer
{
    public class RatingRangeByVesselResponse
    {
        public string RRGId { get; set; }
        public string CapacityType { get; set; }
        public decimal? CapacityFrom { get; set; }
        public decimal? CapacityTo { get; set; }
        public string RatingGrade { get; set; }
        public string RatingColor { get; set; }
        public string YDTId { get; set; }
        public decimal? RatingFrom { get; set; }
        public decimal? RatingTo { get; set; }
    }
}
