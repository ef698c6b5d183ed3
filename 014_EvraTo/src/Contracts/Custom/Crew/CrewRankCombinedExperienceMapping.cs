/*
 * Links a rank to a combined experience rank map entry, with a deleted flag marking its removal.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewRankCombinedExperienceMapping
    {
        public string CombinedExpRankMapId { get; set; }
        public string RankId { get; set; }
        public bool IsCombinedExpRankMapDeleted { get; set; }
    }
}
