using System;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Defines a Digital Verification Setup Attribute for tracking verification settings.
    /// This model captures the identification, association with vessel and verification list,
    /// verification values, and activation details including user and timestamps.
    /// </summary>
    public class DigitalVerificationSetupAttributesDetails
    {
        public string? VseID { get; set; }
        public string? VesID { get; set; }
        public string? VlkID { get; set; }
        /// <summary>
        /// ValueBit is a plain bool and reads false when unset. ValueInt and ValueDate stay null
        /// instead.
        /// </summary>
        public bool ValueBit { get; set; }
        public int? ValueInt { get; set; }
        public DateTime? ValueDate { get; set; }
        public string? ActivatedByUserid { get; set; }
        public string? ActivatedByUserName { get; set; }
        public DateTime? ActivatedOn { get; set; }
        /// <summary>
        /// Each row carries its own deletion flag, so a list of these may include deleted entries
        /// unless they are filtered out.
        /// </summary>
        public bool IsDeleted { get; set; }
    }
}
