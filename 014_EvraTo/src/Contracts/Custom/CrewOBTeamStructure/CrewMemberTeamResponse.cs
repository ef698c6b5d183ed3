/*
 * Pairs a CthId and a team name with five independent boolean role flags. Any flag that is not set
 * keeps the bool default of false.
 */
namespace EvraTo.Contracts.Custom.CrewOBTeamStructure
{
    public class CrewMemberTeamResponse
    {
        public string CthId { get; set; }
        public string TeamName { get; set; }
        public bool IsAppraiser { get; set; }
        public bool IsApprover { get; set; }
        public bool IsSignOff { get; set; }
        public bool IsWKRApprover { get; set; }
        public bool IsWKRDataAdmin { get; set; }
    }
}
