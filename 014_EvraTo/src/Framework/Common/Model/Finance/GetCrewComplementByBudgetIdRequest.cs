/*
 * Carries a budget option id and an IsBudget8 flag, which is false unless set.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetCrewComplementByBudgetIdRequest
    {
        public string BudgetOptionId { get; set; }
        public bool IsBudget8 { get; set; }
    }
}
