using System;

namespace EvraTo.Framework.Common.Model.Marine.DaughterCraft
{
    /// <summary>
    /// Updates a craft movement with its end date, reason and remarks. EndDate is not nullable, so
    /// an unset value arrives as DateTime.MinValue. IsActive reads false when not set.
    /// </summary>
    public class UpdateMovementDetailsRequest
    {
        /// <summary>
        /// Get/Set the Craft Id (DcmId)
        /// </summary>
        public string CraftId { get; set; }

        /// <summary>
        /// Get/Set Assignment reason vlkId
        /// </summary>
        public string VlkIdReason { get; set; }

        /// <summary>
        /// Get/Set Remarks
        /// </summary>
        public string Remarks { get; set; }

        /// <summary>
        /// Get/Set End Date
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// Get/Set DcmId
        /// </summary>
        public string DcmId { get; set; }

        /// <summary>
        /// Get/Set AssignedTo VesId
        /// </summary>
        public string AssignedToId { get; set; }

        /// <summary>
        /// Get/Set IsActive
        /// </summary>
        public bool IsActive { get; set; }
    }
}
