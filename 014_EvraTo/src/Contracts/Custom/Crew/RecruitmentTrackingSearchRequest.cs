/*
 * Filter set for recruitment tracking searches: single crew, tracking and client ids, lists of
 * cell, recruiter, rank category, nationality, status, CMP cell and rank ids, and a flag to
 * include inactive records.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class RecruitmentTrackingSearchRequest
    {
        public string CrewId { get; set; }

        public string RecruitmentTrackingId { get; set; }

        public List<string> RecruitmentCellIds { get; set; }

        public List<string> RecruiterIds { get; set; }

        public List<string> CrewRankCategoryIds { get; set; }

        public List<string> NationalityIds { get; set; }

        /// <summary>
        /// Status filters are ints, matching the int StatusId on the save request, while the other
        /// list filters hold string ids.
        /// </summary>
        public List<int> RecruitmentTrackingStatusIds { get; set; }

        public List<string> CmpCellIds { get; set; }

        public string ClientId { get; set; }

        public List<string> RankIds { get; set; }

        public bool IsIncludeInactive { get; set; }
    }
}
