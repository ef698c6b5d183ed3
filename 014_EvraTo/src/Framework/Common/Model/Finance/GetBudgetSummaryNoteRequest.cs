/*
 * Carries a budget option id and a view id that select one summary note.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetBudgetSummaryNoteRequest
    {
        public string BudgetOptionId { get; set; }
        public string ViewId { get; set; }
    }
}
