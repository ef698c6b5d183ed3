/*
 * Collects search filters for crew requirements: pool ids, recruitment status codes, vessel, rank,
 * client, cell and SRM ids, plus flags for critical, user-assigned, user-cell and primary or
 * secondary SRM matching.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewRequirementSearchRequest
    {
        /// <summary>
        /// The lists stay null unless set.
        /// </summary>
        public List<string> CrewPoolId { get; set; }
        public List<int> RecruitmentStatus { get; set; }
        public bool IsCriticalRequest { get; set; }
        public string VesselId { get; set; }
        public string RankId { get; set; }
        public string ClientId { get; set; }
        public bool IsAssignedToUser { get; set; }
        public bool IsUserCellRequested { get; set; }
        public string CmpCellId { get; set; }
        public string SRMId { get; set; }
        public bool IsSRMPrimary { get; set; }
        public bool IsSRMSecondary { get; set; }
        public string RequirementId { get; set; }
    }
}
