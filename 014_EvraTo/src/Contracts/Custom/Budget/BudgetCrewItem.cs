/*
 * Lists a crew item's ids, name and account, keeping the completion status as a plain string.
 */
namespace EvraTo.Contracts.Custom.Budget
{
    public class BudgetCrewItem
    {
        public string BdgCompletionStatus { get; set; }
        public string CtsId { get; set; }
        public string CtsName { get; set; }
        public string AccountId { get; set; }
    }
}
