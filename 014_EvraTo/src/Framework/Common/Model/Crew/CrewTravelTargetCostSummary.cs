/*
 * Holds four counts of travel against target cost, split into greater and less for onboard and
 * reliever. Each int starts at zero.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewTravelTargetCostSummary
    {
        public int OnboardGreaterTravelTragetCostCount { get; set; }
        public int OnboardLessTravelTragetCostCount { get; set; }
        public int RelieverGreaterTravelTragetCostCount { get; set; }
        public int RelieverLessTravelTragetCostCount { get; set; }
    }
}
