/*
 * Lookup pair of an approval team id and its display name.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class PlanningApprovalTeamsLookup
    {
        public string ApprovalTeamId { get; set; }
        public string ApprovalTeamName { get; set; }
    }
}
