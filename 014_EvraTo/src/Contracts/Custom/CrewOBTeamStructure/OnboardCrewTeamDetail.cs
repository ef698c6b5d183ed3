/*
 * Describes a team by its CthId, ParentCthId, vessel, name, level and int ordering. Its member
 * rows, of type OnboardAvailableBerthResponse, are nested in TeamMemberDetail.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.CrewOBTeamStructure
{
    public class OnboardCrewTeamDetail
    {
        public string CthId { get; set; }
        public string ParentCthId { get; set; }
        public string VesselId { get; set; }
        public string TeamName { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }
        public string TeamLevel { get; set; }
        public int TeamSeqNo { get; set; }
        public List<OnboardAvailableBerthResponse> TeamMemberDetail { get; set; }
    }
}
