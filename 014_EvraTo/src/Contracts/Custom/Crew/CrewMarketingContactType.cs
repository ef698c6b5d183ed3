/*
 * Holds one contact type as an id and a name.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewMarketingContactType
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }
}
