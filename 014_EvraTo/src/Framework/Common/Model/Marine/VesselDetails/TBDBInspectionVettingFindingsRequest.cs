using System;

namespace EvraTo.Framework.Common.Model.Marine.VesselDetails
{
    /// <summary>
    /// Type is a plain int and reads 0 when not set.
    /// </summary>
    public class TBDBInspectionVettingFindingsRequest
    {
        /// <summary>
        /// Get/Set Type
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// Get/Set User OfficeId
        /// </summary>
        public string OfficeId { get; set; }

        /// <summary>
        /// Get/Set UserId
        /// </summary>
        public string UserId { get; set; }
    }
}
