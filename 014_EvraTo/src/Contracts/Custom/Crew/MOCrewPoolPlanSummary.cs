/*
 * Pairs a crew pool description with its count.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class MOCrewPoolPlanSummary
    {
        public int CrewPoolCount { get; set; }
        public string CrewPoolDescription { get; set; }
    }
}
