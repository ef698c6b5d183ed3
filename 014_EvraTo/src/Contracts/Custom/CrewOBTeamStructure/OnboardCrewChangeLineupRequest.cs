/*
 * Holds a vessel id and a port id as two plain settable strings.
 */
namespace EvraTo.Contracts.Custom.CrewOBTeamStructure
{
    public class OnboardCrewChangeLineupRequest
    {
        public string VesselId { get; set; }
        public string PortId { get; set; }
    }
}
