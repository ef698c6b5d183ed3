/*
 * Request carrying a crew pool id, an optional cell id and an integer planning type that defaults
 * to 0.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class GetCriticalRejectedPlanDetailsRequest
    {
        public string CrewPoolId { get; set; }

        public string? CmpCellId { get; set; }

        public int PlanningType { get; set; }
    }
}
