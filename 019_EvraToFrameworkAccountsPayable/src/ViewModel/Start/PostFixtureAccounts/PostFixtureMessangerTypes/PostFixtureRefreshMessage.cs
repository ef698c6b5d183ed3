using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixtureMessangerTypes
{
    /// <summary>
    /// Messenger payload asking post-fixture screens to refresh.
    /// </summary>
    public class PostFixtureRefreshMessage
    {
        /// <summary>
        /// Records which invoice-comment feature caused the refresh.
        /// </summary>
        public PostFixtureRefreshMessage(InvoiceCommentFunctionality invoiceCommentFunctionality)
        {
            this.InvoiceCommentFunctionality = invoiceCommentFunctionality;
        }

        /// <summary>
        /// Gets or sets the invoice comment functionality.
        /// </summary>
        /// <value>The invoice comment functionality.</value>
        public InvoiceCommentFunctionality InvoiceCommentFunctionality { get; set; }
    }
}
