using System.Collections.Generic;
using static EvraTo.Framework.Common.Model.Marine.Enumerations;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Correction category that can form a tree. ParentId names the parent category's identifier,
    /// and ChildCategories holds children of this same type, so nesting has no fixed depth.
    /// ChildCategories is null unless it is assigned. IsApplicableForVessel is nullable, while
    /// IsApplicableForSea and IsApplicableForPort are plain bools that read false when not set. Per
    /// its comment, DetailsViewName is empty on the corrections page.
    /// </summary>
    public class PosVesselCorrectionCategoryMappingDetail
    {

        #region Vessel -  Event Correction Category mapping

        /// <summary>
        /// Poscorrection category identifier
        /// </summary>
        public string PlkId { get; set; }

        /// <summary>
        /// Pos correction category short lookup code
        /// </summary>
        public string LookupCode { get; set; }

        /// <summary>
        /// Pos correction category short name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Pos correction category long description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Pos correction category sort index
        /// </summary>
        public int? SortIndex { get; set; }

        /// <summary>
        /// Pos correction category applicable for vessel flag
        /// </summary>
        public bool? IsApplicableForVessel { get; set; }

        #endregion

        /// <summary>
        /// Gets or sets the view name to be loaded in webview - For Corrections page this will always be empty
        /// used for pages such as history pages on which we can see details of a correction
        /// </summary>
        public string DetailsViewName { get; set; }

        /// <summary>
        /// Gets or sets the geometry
        /// </summary>
        public string Geometry { get; set; }

        /// <summary>
        /// Gets or sets the parent Poscorrection category identifier
        /// </summary>
        public string ParentId { get; set; }

        /// <summary>
        /// Gets or sets the child Pos correction categories
        /// </summary>
        public List<PosVesselCorrectionCategoryMappingDetail> ChildCategories { get; set; }

        /// <summary>
        /// Gets or sets the flag that signifies whether this correction is applicable for the event's output is applicable or not
        /// </summary>
        public bool IsApplicableForSea { get; set; }

        /// <summary>
        /// Gets or sets the flag that signifies whether this correction is applicable for the port's output or not
        /// </summary>
        public bool IsApplicableForPort { get; set; }
    }
}
