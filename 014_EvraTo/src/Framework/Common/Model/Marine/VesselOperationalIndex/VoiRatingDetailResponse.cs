using System.Data.Common;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using static EvraTo.Framework.Common.Model.Marine.Enumerations;

namespace EvraTo.Framework.Common.Model.Marine.VesselOperationalIndex
{
    /// <summary>
    /// One rating detail row for a vessel, module and source. The rating display fields are
    /// flattened in with a Rating prefix (RatingImpact, RatingIcon, RatingMeaning), while
    /// VoiRatingResponse names them Impact, Icon and Meaning, so map them by meaning, not by name.
    /// RatingValue is nullable here, so a detail with no rating assigned must be handled before
    /// using the number. IsDeleted travels on the row itself, so a list of these can include
    /// deleted records unless they are filtered.
    /// </summary>
    public class VoiRatingDetailResponse
    {
        /// <summary>
        /// Unique identifier of Vessel Rating Detail
        /// </summary>
        public string VrdId { get; set; }

        /// <summary>
        /// Unique Identifier of Vessel
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Represents the unique identifier of the VLK module
        /// </summary>
        public string VlkModuleId { get; set; }

        /// <summary>
        /// Represents the description of the associated VLK module
        /// </summary>
        public string Module { get; set; }

        /// <summary>
        /// Represents the unique identifier of the source
        /// </summary>
        public string SourceId { get; set; }

        /// <summary>
        ///  Represents the unique identifier of the status
        /// </summary>
        public string StatusId { get; set; }

        /// <summary>
        ///  Represents the description of the associated status
        /// </summary>
        public string StatusDescription { get; set; }

        /// <summary>
        /// Represents the unique identifier of the VOI Rating
        /// </summary>
        public string RatingId { get; set; }

        /// <summary>
        /// Represents the value associated with the VOI Rating
        /// </summary>
        public int? RatingValue { get; set; }

        /// <summary>
        /// Represents the comments recorded for the VOI rating detail
        /// </summary>
        public string Comments { get; set; }

        /// <summary>
        /// Indicates whether the record has been deleted
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Represents the HEX code for the color associated with the VOI rating
        /// </summary>
        public string RatingColor { get; set; }

        /// <summary>
        ///  Represents the icon associated with the VOI rating
        /// </summary>
        public string RatingIcon { get; set; }

        /// <summary>
        /// Represents the impact description of the VOI rating
        /// </summary>
        public string RatingImpact { get; set; }

        /// <summary>
        /// Represents the meaning associated with the VOI rating
        /// </summary>
        public string RatingMeaning { get; set; }

        /// <summary>
        /// Represents the example associated with the VOI rating
        /// </summary>
        public string RatingExample { get; set; }
    }
}
