using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Budget
{
    public class BudgetCompletionStatusResquest
    {
        public string BudgetId { get; set; }
        public string BudgetCostElemetId { get; set; }
        public string NodeType { get; set; }
        public bool IsFetchByAccountCode { get; set; }
        public bool IsFetchByBudgetCostElemetId { get; set; }
        public string BdgCompletionStatus { get; set; }
        public string TopMostParentId { get; set; }
        public string PreviousBdgCompletionStatus { get; set; }
        public string AccountCode { get; set; }
        public int? InvoiceType { get; set; }
        public BudgetMenuItemType MenuItemType { get; set; }
    }
}
