using System;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// This Contract is used for fetching briefing summary
    /// </summary>
    public class CrewBriefingSummary
    {
        /// <summary>
        /// ID of the crew briefing
        /// </summary>
        public string CjbId { get; set; }

        /// <summary>
        /// Checklist set ID of the crew briefing
        /// </summary>
        public string SetId { get; set; }

        /// <summary>
        /// Rank description of the user performing the briefing
        /// </summary>
        public string BriefingByRankDesc { get; set; }

        /// <summary>
        /// Name of the user performing the briefing
        /// </summary>
        public string BriefingByName { get; set; }

        /// <summary>
        /// Description of the briefing type
        /// </summary>
        public string BriefingTypeDesc { get; set; }

        /// <summary>
        /// Date of the briefing performed
        /// </summary>
        public DateTime? BriefingDate { get; set; }
    }
}
