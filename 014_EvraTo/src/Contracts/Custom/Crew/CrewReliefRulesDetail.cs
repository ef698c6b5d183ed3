/*
 * Pairs two crew rank ids with a day difference under one template, with a deleted flag marking
 * removal.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewReliefRulesDetail
    {
        public string DetailId { get; set; }
        public string FirstCrewRankId { get; set; }
        public string SecondCrewRankId { get; set; }
        public int? DaysDiffrence { get; set; }
        public bool IsDetailDeleted { get; set; }
        public string TemplateId { get; set; }
    }
}
