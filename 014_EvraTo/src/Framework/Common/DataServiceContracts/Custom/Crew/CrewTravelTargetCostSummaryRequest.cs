/*
 * Request filtering travel target cost summaries by optional planning and CmpCell IDs and a
 * non-nullable status type that defaults to its zero value.
 */
using EvraTo.Framework.Common.Model.Crew.Enums;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Crew
{
    public class CrewTravelTargetCostSummaryRequest
    {
        public string? PlanningCellId { get; set; }
        public string? CmpCellId { get; set; }
        public TravelTargetCostSummaryStatusType TravelTargetCostSummaryType { get; set; }
    }
}
