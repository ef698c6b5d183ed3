/*
 * Carries a budget option id and an IsCloneBudget flag, which is false unless set.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetGeneralDetailByBudgetIdRequest
    {
        public string BudgetOptionId { get; set; }
        public bool IsCloneBudget { get; set; }
    }
}
