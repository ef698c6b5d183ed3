/*
 * Holds one vessel's VOI rating value together with its display color, icon and descriptive texts.
 */
namespace EvraTo.Framework.Common.Model.Marine.VesselOperationalIndex
{
    public class VesselVoiRatingResponse
    {
        public string VesselId { get; set; }

        public string RatingId { get; set; }

        /// <summary>
        /// This is a plain int, so an unset rating reads as 0 rather than null.
        /// </summary>
        public int RatingValue { get; set; }

        public string RatingColor { get; set; }

        public string Impact { get; set; }

        public string Meaning { get; set; }

        public string Example { get; set; }

        public string Icon { get; set; }
    }
}
