/*
 * Holds dashboard header totals for planning cells, vessels and crew, with crew also split into
 * onboard and onshore counts.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class MPDashboardHeaderResponse
    {
        public int PlanningCellCount { get; set; }
        public int VesselCount { get; set; }
        public int CrewCount { get; set; }
        public int CrewOnboardCount { get; set; }
        public int CrewOnshoreCount { get; set; }
    }
}
