/*
 * Carries two cell identifiers, PlanningCellId and CmpCellId, as plain strings.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class DisembarkSummaryRequest
    {
        public string PlanningCellId { get; set; }
        public string CmpCellId { get; set; }
    }
}
