using static EvraTo.Framework.Common.Model.Marine.Enumerations;

namespace EvraTo.Framework.Common.Model.Marine.VesselOperationalIndex
{
    /// <summary>
    /// A rating definition keyed by VrmId with no vessel attached. RatingValue is a non-nullable
    /// int, so a missing value reads as 0 and cannot be told apart from a genuine rating of 0.
    /// </summary>
    public class VoiRatingResponse
    {
        /// <summary>
        /// Represents the unique identifier of the VOI Rating
        /// </summary>
        public string VrmId { get; set; }

        /// <summary>
        /// Represents the numeric value of the VOI Rating
        /// </summary>
        public int RatingValue { get; set; }

        /// <summary>
        /// Represents the HEX code of the color associated with the VOI rating
        /// </summary>
        public string RatingColor { get; set; }

        /// <summary>
        /// Represents the impact description of the VOI rating
        /// </summary>
        public string Impact { get; set; }

        /// <summary>
        /// Represents the meaning of the VOI rating
        /// </summary>
        public string Meaning { get; set; }

        /// <summary>
        /// Represents the example usage or scenario of the VOI rating
        /// </summary>
        public string Example { get; set; }

        /// <summary>
        /// Represents the icon associated with the VOI rating
        /// </summary>
        public string Icon { get; set; }
    }
}
