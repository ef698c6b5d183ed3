namespace EvraTo.Framework.Common.Model.Accounts
{
    using System.Collections.Generic;
    using EvraTo.Contracts.Custom.Budget;

    /// <summary>
    /// GetBudgetAuditLogsRequest class.
    /// </summary>
    public class GetBudgetAuditLogsRequest
    {
        /// <summary>
        /// Gets or sets SearchRequest.
        /// </summary>
        public List<BudgetAuditLogSearchRequest> SearchRequest { get; set; }
    }
}
