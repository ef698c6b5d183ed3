/*
 * Returns a completion status for an operational account; NodeType is a plain string here, while
 * the request carries a BudgetNodeType enum.
 */
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Budget
{
    public class BudgetCompletionStatusResponse
    {
        public BudgetCompletionStatus BdgCompletionStatus { get; set; }
        public string OperationalAccountId { get; set; }
        public string NodeType { get; set; }
    }
}
