namespace EvraTo.Framework.Common.Model.Accounts
{
    using System.Collections.Generic;

    using EvraTo.Contracts.Custom.Budget;

    /// <summary>
    /// SaveBudgetConsolidatedCostRequest class.
    /// </summary>
    public class SaveBudgetConsolidatedCostRequest
    {
        /// <summary>
        /// Gets or sets BudgetConsolidatedCost.
        /// </summary>
        public BudgetConsolidatedCrewCost BudgetConsolidatedCost { get; set; }

        /// <summary>
        /// Gets or sets ListBudgetSummary.
        /// </summary>
        public List<AccountCodeMappingResponse> ListBudgetSummary { get; set; }

        /// <summary>
        /// Gets or sets ListBudgetOperationalsummary.
        /// </summary>
        public List<AccountCodeMappingResponse> ListBudgetOperationalsummary { get; set; }
    }
}
