/*
 * Holds total, mandatory and non-mandatory training counts, all nullable and not checked to add
 * up.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class MOTrainingNeedsSummary
    {
        public int? TotalTrainingCount { get; set; }
        public int? MandatoryTrainingCount { get; set; }
        public int? NonMandatoryTrainingCount { get; set; }
    }
}
