/*
 * Per-planning-cell result of a run: vessel count, a user id and display name, and how many berths
 * were solved and left unsolved, with each count zero if unset.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class OptimiserRunPlanningCellDetail
    {
        public string PlanningCellId { get; set; }
        public string PlanningCellDescription { get; set; }
        public int VesselCount { get; set; }
        public string UserId { get; set; }
        public string UserDisplayName { get; set; }
        public int SolvedBerth { get; set; }
        public int UnsolvedBerth { get; set; }
    }
}
