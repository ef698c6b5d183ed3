/*
 * Describes a rank group, its active and system flags, and its ranks as a list of rank summaries.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewRankGroups
    {
        public string RankGroupId { get; set; }
        public string RankGroupDescription { get; set; }
        public bool IsActive { get; set; }
        public bool IsSystemGroup { get; set; }
        /// <summary>
        /// Null until assigned, so check it before iterating.
        /// </summary>
        public List<CrewRankSummary> RankIdList { get; set; }
        public bool? IsRequiredForOmv { get; set; }
    }
}
