/*
 * Holds one rating's tally for a vessel: the rating id, the integer rating, a count and a color
 * string. Both ints default to 0.
 */
using System.ServiceModel;

namespace EvraTo.Framework.Common.Model.Marine.DefectManager
{
    public class VOIRatingDetailResponse
    {
        public string VesselId { get; set; }
        public string VOIRatingId { get; set; }
        public int VOIRating { get; set; }
        public int Count { get; set; }
        public string VOIRatingColor { get; set; }
    }
}
