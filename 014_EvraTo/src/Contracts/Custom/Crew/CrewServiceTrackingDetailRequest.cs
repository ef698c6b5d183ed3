/*
 * Filters for fetching tracking details by crew pool, cell, tracking ids and rank categories. Both
 * lists default to null.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewServiceTrackingDetailRequest
    {
        public string CrewPoolId { get; set; }
        public string CMPCellId { get; set; }
        public List<string> CrewServiceTrackingIds { get; set; }
        public List<string> RankCategoryIds {  get; set; }
    }
}
