using System;

namespace EvraTo.Framework.Common.Model.Marine.DaughterCraft
{
    /// <summary>
    /// Assigns a craft to a vessel. StartDate is not nullable, so an unset value arrives as
    /// DateTime.MinValue rather than null. IsActive reads false when not set.
    /// </summary>
    public class MapUnassignedCraftRequest
    {
        /// <summary>
        /// Get/Set CraftVesId
        /// </summary>
        public string CraftVesId { get; set; }

        /// <summary>
        /// Get/Set AssignedToVesId 
        /// </summary>
        public string AssignedToVesId { get; set; }

        /// <summary>
        /// Get/Set Start Date
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Get/Set VlkIdAssignemntType
        /// </summary>
        public string VlkIdAssignemntType { get; set; }

        /// <summary>
        /// Get/Set IsActive
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// Get/Set DcmId
        /// </summary>
        public string DcmId { get; set; }
    }
}
