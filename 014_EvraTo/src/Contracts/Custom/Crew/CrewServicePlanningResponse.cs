/*
 * Returns a planning status as a single string, which is null when unset.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewServicePlanningResponse
    {
        public string PlanningStatus { get; set; }
    }
}
