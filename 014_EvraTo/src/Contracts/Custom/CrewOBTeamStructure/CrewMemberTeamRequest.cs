/*
 * Groups three string identifiers, VesselId, SvlId and CrewIdTemp, with no validation or defaults.
 */
namespace EvraTo.Contracts.Custom.CrewOBTeamStructure
{
    public class CrewMemberTeamRequest
    {
        public string VesselId { get; set; }
        public string SvlId { get; set; }
        public string CrewIdTemp { get; set; }
    }
}
