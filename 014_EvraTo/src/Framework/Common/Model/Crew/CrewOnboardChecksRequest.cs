/*
 * Asks for onboard checks by planning cell id and CMP cell id.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewOnBoardChecksRequest
    {
        public string PlanningCellId { get; set; }
        public string CmpCellId { get; set; }
    }
}
