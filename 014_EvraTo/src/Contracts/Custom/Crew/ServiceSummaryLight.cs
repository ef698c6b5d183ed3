using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// service summary light
    /// </summary>
	public class ServiceSummaryLight
	{
        /// <summary>
        /// crew id
        /// </summary>
        public string CrewId { get; set; }

        /// <summary>
        /// rank id
        /// </summary>
        public string RankId { get; set; }

        /// <summary>
        /// rank short code
        /// </summary>
        public string RankShortCode { get; set; }

        /// <summary>
        /// experience at current rank in months
        /// </summary>
        public int ExperienceAtCurrentRankInMonths { get; set; }

        /// <summary>
        /// total v group seatime in months
        /// </summary>
        public int TotalSolmelixSeatimeInMonths { get; set; }

        /// <summary>
        /// experience history
        /// </summary>
        public List<ServiceHistoryItemLight> ExperienceHistory { get; set; }
	}
}
