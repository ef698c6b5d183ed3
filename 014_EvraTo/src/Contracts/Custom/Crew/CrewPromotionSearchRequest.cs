using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// Filter set for promotion searches. Any list may arrive null or empty, so readers must handle
    /// both. PromotionStatusIds are strings here, while CrewPromotionDetails carries the status id
    /// as an int. FetchExcludedCrew reads as false when omitted.
    /// </summary>
    public class CrewPromotionSearchRequest
    {
        /// <summary>
        /// Promotion Detail Id
        /// </summary>
        public string PromotionDetailId { get; set; }
        public string CrewId { get; set; }
        /// <summary>
        /// Rank Category Ids
        /// </summary>
        public List<string> RankCategoryIds { get; set; }
        /// <summary>
        /// RankIds
        /// </summary>
        public List<string> RankIds { get; set; }
        /// <summary>
        /// Vessel Types
        /// </summary>
        public List<string> VesselTypeIds { get; set; }
        /// <summary>
        /// Engine Types
        /// </summary>
        public List<string> EngineTypeIds { get; set; }
        /// <summary>
        /// Promotion Status Ids
        /// </summary>
        public List<string> PromotionStatusIds { get; set; }
        /// <summary>
        /// Is Need to fetch excluded crews
        /// </summary>
        public bool FetchExcludedCrew { get; set; }
        /// <summary>
        /// Plnanning Cell Ids
        /// </summary>
        public List<string> PlanningCellIds { get; set; }
    }
}
