/*
 * Holds one accounting company's figures for the receivables overview as notifying properties that
 * are set one by one. Four payable stage counts, from available for posting to finalise payment,
 * feed AccountPayableCount, which only CalculateAccountPayableDetails can set. The receivable
 * counts, the sales invoice and credit note counts and their functional amounts stand alone and
 * are not summed here.
 */
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.Overview
{
    /// <summary>
    /// One accounting company row of the receivables overview: its payable stage counts, its
    /// receivable counts and its sales invoice and credit note figures.
    /// </summary>
    public class AccountsReceivableLandingPageItem : BaseViewModel
    {
        #region Fields

        private string _identifier;
        private string _accountingCompanyId;
        private string _description;
        private string _coyCurrency;
        /// <summary>
        /// These four stage counts are the only values summed into _accountPayableCount.
        /// </summary>
        private int _availableForPostingCount;
        private int _selectForPaymentCount;
        private int _confirmPaymentCount;
        private int _finalisePaymentCount;
        private int _postedArCount;
        private int _partialArCount;
        private int _postedPartialArCount;
        private int _salesInvoiceCount;
        /// <summary>
        /// The functional amounts are decimals kept apart from the counts beside them; this class
        /// never reads CoyCurrency to go with them.
        /// </summary>
        private decimal _salesInvoiceFunctionalAmount;
        private int _salesCreditNoteCount;
        private decimal _salesCreditNoteFunctionalAmount;
        /// <summary>
        /// Holds the last sum CalculateAccountPayableDetails made; it is not recomputed when a
        /// stage count changes.
        /// </summary>
        private int _accountPayableCount;

        #endregion

        /// <summary>
        /// Only hands the navigation context to the base, so every field starts at null or zero
        /// until it is set.
        /// </summary>
        public AccountsReceivableLandingPageItem(INavigationContext navigationContext)
            : base(navigationContext)
        {
        }

        #region Properties

        public string Identifier
        {
            get { return _identifier; }
            set { Set(() => Identifier, ref _identifier, value); }
        }

        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        public string Description
        {
            get { return _description; }
            set { Set(() => Description, ref _description, value); }
        }

        public string CoyCurrency
        {
            get { return _coyCurrency; }
            set { Set(() => CoyCurrency, ref _coyCurrency, value); }
        }

        public int AvailableForPostingCount
        {
            get { return _availableForPostingCount; }
            set { Set(() => AvailableForPostingCount, ref _availableForPostingCount, value); }
        }

        public int SelectForPaymentCount
        {
            get { return _selectForPaymentCount; }
            set { Set(() => SelectForPaymentCount, ref _selectForPaymentCount, value); }
        }

        public int ConfirmPaymentCount
        {
            get { return _confirmPaymentCount; }
            set { Set(() => ConfirmPaymentCount, ref _confirmPaymentCount, value); }
        }

        public int FinalisePaymentCount
        {
            get { return _finalisePaymentCount; }
            set { Set(() => FinalisePaymentCount, ref _finalisePaymentCount, value); }
        }

        public int PostedArCount
        {
            get { return _postedArCount; }
            set { Set(() => PostedArCount, ref _postedArCount, value); }
        }

        public int PartialArCount
        {
            get { return _partialArCount; }
            set { Set(() => PartialArCount, ref _partialArCount, value); }
        }

        public int PostedPartialArCount
        {
            get { return _postedPartialArCount; }
            set { Set(() => PostedPartialArCount, ref _postedPartialArCount, value); }
        }

        public int SalesInvoiceCount
        {
            get { return _salesInvoiceCount; }
            set { Set(() => SalesInvoiceCount, ref _salesInvoiceCount, value); }
        }

        public decimal SalesInvoiceFunctionalAmount
        {
            get { return _salesInvoiceFunctionalAmount; }
            set { Set(() => SalesInvoiceFunctionalAmount, ref _salesInvoiceFunctionalAmount, value); }
        }

        public int SalesCreditNoteCount
        {
            get { return _salesCreditNoteCount; }
            set { Set(() => SalesCreditNoteCount, ref _salesCreditNoteCount, value); }
        }

        public decimal SalesCreditNoteFunctionalAmount
        {
            get { return _salesCreditNoteFunctionalAmount; }
            set { Set(() => SalesCreditNoteFunctionalAmount, ref _salesCreditNoteFunctionalAmount, value); }
        }

        /// <summary>
        /// The invoices at any payable stage, as <see cref="CalculateAccountPayableDetails"/> last summed them.
        /// </summary>
        public int AccountPayableCount
        {
            get { return _accountPayableCount; }
            // The private setter makes CalculateAccountPayableDetails the only way to change this
            // value, so callers cannot set a total that differs from the stage counts.
            private set { Set(() => AccountPayableCount, ref _accountPayableCount, value); }
        }

        #endregion

        /// <summary>
        /// Sums the payable stage counts, once they are all set.
        /// </summary>
        public void CalculateAccountPayableDetails()
        {
            // Call this after the last of the four stage counts is set. With 3 available for
            // posting, 2 to select, 1 to confirm and 4 to finalise, the total is 10. Calling it
            // earlier, or changing a count later without calling it again, leaves a stale total.
            // PostedArCount, PartialArCount and PostedPartialArCount are not part of it.
            AccountPayableCount = AvailableForPostingCount + SelectForPaymentCount + ConfirmPaymentCount + FinalisePaymentCount;
        }
    }
}
