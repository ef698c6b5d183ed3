/*
 * Contracts for crew team structure. A request selects by vessel, team, crew and two flags. A
 * recursive team node holds its sub-teams, and a per-team responsibility row carries role flags
 * plus lists of crew and berth entries.
 */
namespace EvraTo.Contracts.Custom.CrewOBTeamStructure
{
    using System.Collections.Generic;

    public class TeamResponsibilityDetailsResponse
    {
        public string SvlId { get; set; }

        public string CthId { get; set; }
        public string AssignedTeamName { get; set; }

        public bool IsApprover { get; set; }

        public bool IsAppraiser { get; set; }

        public bool IsSignOff { get; set; }

        public bool IsWKRApprover { get; set; }

        public bool IsWKRDataAdmin { get; set; }

        /// <summary>
        /// Crew and berth entries share the OnboardAvailableBerthResponse shape, so only the list
        /// they sit in tells them apart.
        /// </summary>
        public List<OnboardAvailableBerthResponse> TeamCrewDetail { get; set; }

        public List<OnboardAvailableBerthResponse> TeamBerthDetail { get; set; }
    }
    public class VesselCrewTeamHierarchyRequest
    {
        public string VesselId { get; set; }
        public string CthId { get; set; }
        public string SvlId { get; set; }

        public string CrewId { get; set; }

        public string SetId { get; set; }

        public string CrewIdTp { get; set; }

        /// <summary>
        /// This is to get the all approvers as search result.
        /// </summary>
        public bool IsChildTeamApproverRequired { get; set; }

        public bool IsUnsyncCrewRequired { get; set; }
    }
    public class VesselCrewTeamHierarchyResponse
    {
        public string CthId { get; set; }

        public string ParentCthId { get; set; }

        public string TeamName { get; set; }
        public int TeamSeqNo { get; set; }

        /// <summary>
        /// Each child is the same type, so teams nest to any depth. Nothing here initialises the
        /// list, so a leaf may hold null instead of an empty list.
        /// </summary>
        public List<VesselCrewTeamHierarchyResponse> ChildDetail
        {
            get; set;
        }
    }
}
