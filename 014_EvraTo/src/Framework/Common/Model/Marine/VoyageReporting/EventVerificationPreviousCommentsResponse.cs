using System;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Represents a response containing previous comments and logging information
    /// for an event verification process.
    /// </summary>
    public class EventVerificationPreviousCommentsResponse
    {
        public string? PolId { get; set; }
        /// <summary>
        /// LogDate is nullable, so ordering must handle missing dates.
        /// </summary>
        public DateTime? LogDate { get; set; }
        public string? Remarks { get; set; }
        public string? UserName { get; set; }
        public string? RoleName { get; set; }
        /// <summary>
        /// The office user fields and the crew and rank fields are all nullable and independent, so
        /// none is guaranteed to be present.
        /// </summary>
        public string? CrwName { get; set; }
        public string? RankShortCode { get; set; }
        public string? RankDescription { get; set; }
    }
}
