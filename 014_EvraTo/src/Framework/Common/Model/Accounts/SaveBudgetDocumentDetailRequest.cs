namespace EvraTo.Framework.Common.Model.Accounts
{
    using EvraTo.Contracts.Custom.Budget;

    /// <summary>
    /// SaveBudgetDocumentDetailRequest class.
    /// </summary>
    public class SaveBudgetDocumentDetailRequest
    {
        /// <summary>
        /// Gets or sets BudgetDocument.
        /// </summary>
        public BudgetDocument BudgetDocument { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the budget document should be fetched again after save.
        /// </summary>
        public bool RefetchAfterSave { get; set; }
    }
}
