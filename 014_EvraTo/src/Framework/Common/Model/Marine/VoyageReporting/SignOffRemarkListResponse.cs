using System;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Represents a sign-off remark entry containing details about the reviewer, their remarks, and review date.
    /// </summary>
    public class SignOffRemarkListResponse
    {
        public string? remarkHeader { get; set; }
        public string? reviewerName { get; set; }
        public string? reviewerRole { get; set; }
        public string? reviewerRemarks { get; set; }
        /// <summary>
        /// Every field is nullable, so a remark entry may lack a reviewer, remarks or date.
        /// </summary>
        public DateTime? reviewerDate { get; set; }
    }
}
