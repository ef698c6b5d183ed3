/*
 * Search over recruitment tracking, inheriting BasePagedRequest. It narrows by crew id, tracking
 * id or client id, and by lists of cells, recruiters, rank categories, ranks, nationalities,
 * status ids, documents and attribute filters.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class RecruitmentTrackingSearchRequest : BasePagedRequest
    {
        public string CrewId { get; set; }
        public string RecruitmentTrackingId { get; set; }
        public List<string> RecruitmentCellIds { get; set; }
        public List<string> RecruiterIds { get; set; }
        public List<string> CrewRankCategoryIds { get; set; }
        public List<string> NationalityIds { get; set; }
        public List<int> RecruitmentTrackingStatusIds { get; set; }
        public List<string> CmpCellIds { get; set; }
        public string ClientId { get; set; }
        public List<string> RankIds { get; set; }
        /// <summary>
        /// Nullable, so null stays apart from an explicit false.
        /// </summary>
        public bool? IsIncludeInactive { get; set; }
        public List<string> DocumentIds { get; set; }
        public List<AttributeSearchFilterDetails> AttributeSearchFilterDetails { get; set; }
    }
}
