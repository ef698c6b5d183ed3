/*
 * Carries what a budget completion status call needs: budget and cost element ids, node and menu
 * item types, the new and previous status, and two flags for fetching by account codes or by cost
 * element id.
 */
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Budget
{
    public class BudgetCompletionStatusResquest
    {
        public string BudgetId { get; set; }
        public string BudgetCostElemetId { get; set; }
        public BudgetNodeType NodeType { get; set; }
        public bool IsFetchByAccountCode { get; set; }
        public bool IsFetchByBudgetCostElemetId { get; set; }
        public BudgetCompletionStatus BdgCompletionStatus { get; set; }
        public string TopMostParentId { get; set; }
        public BudgetCompletionStatus PreviousBdgCompletionStatus { get; set; }
        /// <summary>
        /// A list, so several account codes can be given at once; it is null unless set.
        /// </summary>
        public System.Collections.Generic.List<string> AccountCode { get; set; }
        public int? InvoiceType { get; set; }
        public BudgetMenuItemType MenuItemType { get; set; }
    }
}
