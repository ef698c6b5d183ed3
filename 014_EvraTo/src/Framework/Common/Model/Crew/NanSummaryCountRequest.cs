/*
 * A request holding two cell ids for a summary count, either of which may be left null.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class NanSummaryCountRequest
    {
        public string PlanningCellID { get; set; }
        public string CmpCellId { get; set; }
    }
}
