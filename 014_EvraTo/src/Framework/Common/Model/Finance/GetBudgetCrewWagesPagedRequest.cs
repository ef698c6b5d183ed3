/*
 * Carries a budget option id and a view id for the crew wages query.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetBudgetCrewWagesPagedRequest
    {
        public string BudgetOptionId { get; set; }
        public string ViewId { get; set; }
    }
}
