/*
 * Carries a crew member's three name parts and Pcn as plain settable strings, with no logic.
 */
namespace EvraTo.DataServices.Shared.Contracts.Crew
{
    public class CrewPersonalDetailsResponse
    {
        public string CrewForeName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewSurName { get; set; }

        public string Pcn { get; set; }
    }
}
