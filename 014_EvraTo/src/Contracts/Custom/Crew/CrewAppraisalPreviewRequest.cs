/*
 * Holds id filters for requesting crew appraisal previews; the lists start null, so unset filters
 * arrive as null.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewAppraisalPreviewRequest
    {
        public List<string> CrewPoolId { get; set; }
        public List<string> AppraisalStatusIds { get; set; }
        public List<string> OnboardAppraisalStatusIds { get; set; }
        /// <summary>
        /// A single id, not a list.
        /// </summary>
        public string TPAUserSiteId { get; set; }
        public List<string> CmpCellIds { get; set; }
        public List<string> RankIds { get; set; }
        public List<string> AppraisalTypeIds { get; set; }
    }
}
