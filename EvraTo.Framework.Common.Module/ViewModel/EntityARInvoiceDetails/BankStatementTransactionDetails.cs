using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.Common.Module.ViewModel.EntityARInvoiceDetails
{
    /// <summary>
    /// A bank statement transaction handed to the accounts receivable pages to reconcile: the
    /// transaction, the bank account's summary and the company it was picked for.
    /// </summary>
    public class BankStatementTransactionDetails
    {
        /// <summary>
        /// The page was opened from the bank statement.
        /// </summary>
        public bool IsFromBank { get; set; }

        public string SelectedCoyId { get; set; }

        public BkAccDetailsViewModel SummaryDetails { get; set; }

        /// <summary>
        /// The transaction to reconcile.
        /// </summary>
        public BankStatementTransactionDetailsResponseViewModel BankStatementTransactionList { get; set; }
    }
}
