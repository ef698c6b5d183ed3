/*
 * Pairs a crew id with a status id as a reassign action result.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewReassignActionResponse
    {
        public string CrewId { get; set; }
        public string StatusId { get; set; }
    }
}
