/*
 * Holds one service as id, name and description.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewMarketingService
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
