/*
 * Applies one reason ID and a remark to several expense detail IDs together.
 */
namespace EvraTo.Framework.Common.Model.CrewExpenses
{
    public class LineDetailActionReasonRequest
    {
        public System.Collections.Generic.List<int> ExpenseDetailIds { get; set; }
        public int ReasonId { get; set; }
        public string Remark { get; set; }
    }
}
