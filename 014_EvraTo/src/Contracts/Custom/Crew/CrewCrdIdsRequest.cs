/*
 * Query for a crew member's document ids with search text and a nullable IsMobileFiltered flag,
 * left null when not given.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewCrdIdsRequest
    {
        public string CrewId { get; set; }
        public string DocDescSearchText { get; set; }
        public bool? IsMobileFiltered { get; set; }
    }
}
