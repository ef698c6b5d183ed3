using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups.Data
{
    /// <summary>
    /// Quick search for a bank account of an accounting company: the typed text is matched
    /// against the account code and description of the company's banks for the payment type,
    /// through the accounts service. When built for a company it also loads all the company's
    /// banks of the payment type into <see cref="BankDetailList"/> and then calls
    /// <see cref="OnPreloadedDataCompletion"/>, so an owner can pick a bank by its account.
    /// </summary>
    public class BankLookupControlViewModel : BaseLookupViewModel<BankLookupWrapper>
    {
        private string _accountingCompanyId;
        private InvoicePaymentTypeEnum? _paymentType;
        private List<AccountingCompanyBankDetail> _bankDetailList = new List<AccountingCompanyBankDetail>();

        /// <summary>
        /// Called (on the view's thread) each time <see cref="BankDetailList"/> has been loaded.
        /// </summary>
        public Action OnPreloadedDataCompletion;
        private readonly bool _isCompulsaryForAllTransactionType;
        private string _functionalCurrency;

        public BankLookupControlViewModel()
        {
        }

        /// <summary>
        /// paymentType: the banks of this payment type, all when none; isCompulsaryForAllTransactionType:
        /// a bank must be picked whatever the transaction type; functionalCurrency: the company's
        /// functional currency, in which bank balances are shown.
        /// </summary>
        public BankLookupControlViewModel(INavigationContext context, Action<BankLookupWrapper> selectedItemChanged, string accountingCompanyId,
            InvoicePaymentTypeEnum? paymentType, bool isCompulsaryForAllTransactionType, string functionalCurrency)
            : base(context, selectedItemChanged)
        {
            _accountingCompanyId = accountingCompanyId;
            _paymentType = paymentType;
            _isCompulsaryForAllTransactionType = isCompulsaryForAllTransactionType;
            _functionalCurrency = functionalCurrency;
            PreloadBankDetails();
        }

        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        public InvoicePaymentTypeEnum? PaymentType => _paymentType;

        /// <summary>
        /// The payment type whose banks are searched (all banks when none). A change reloads
        /// <see cref="BankDetailList"/>.
        /// </summary>
        public InvoicePaymentTypeEnum? SelectedPaymentType
        {
            get { return _paymentType; }
            set
            {
                if (Set(() => SelectedPaymentType, ref _paymentType, value))
                {
                    RaisePropertyChanged(() => PaymentType);
                    PreloadBankDetails();
                }
            }
        }

        /// <summary>
        /// All the company's banks of the payment type, as last loaded (empty before the load
        /// ends or when the company is not known).
        /// </summary>
        public List<AccountingCompanyBankDetail> BankDetailList
        {
            get { return _bankDetailList; }
            private set { Set(() => BankDetailList, ref _bankDetailList, value ?? new List<AccountingCompanyBankDetail>()); }
        }

        public bool IsCompulsaryForAllTransactionType => _isCompulsaryForAllTransactionType;

        public string FunctionalCurrency
        {
            get { return _functionalCurrency; }
            set { Set(() => FunctionalCurrency, ref _functionalCurrency, value); }
        }

        /// <summary>
        /// Loads every bank of the company for the payment type (no search text) into
        /// <see cref="BankDetailList"/>, then calls <see cref="OnPreloadedDataCompletion"/>. A
        /// cancelled or failed load leaves the list as it was and calls nothing.
        /// </summary>
        private async void PreloadBankDetails()
        {
            if (string.IsNullOrWhiteSpace(AccountingCompanyId))
            {
                return;
            }

            List<AccountingCompanyBankDetail> banks = null;
            try
            {
                AddIsBusy();
                banks = await VMService.DataService.AccountsServiceCoreAPI.GetBankDetailByCoyIdAndPayType(new GetBankDetailByCoyIdAndPayTypeRequest
                {
                    AccountingCompanyId = AccountingCompanyId,
                    PaymentType = _paymentType ?? InvoicePaymentTypeEnum.All
                }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                return;
            }
            catch (Exception ex)
            {
                VMService.LoggerService?.ErrorWithLogWithoutAlert("Loading the banks of the accounting company failed.", ex.Message, ex);
                return;
            }
            finally
            {
                RemoveIsBusy();
            }

            BankDetailList = banks;
            OnPreloadedDataCompletion?.Invoke();
        }

        public override void Cleanup()
        {
            OnPreloadedDataCompletion = null;
            base.Cleanup();
        }

        protected override async Task<ScrollResult<List<BankLookupWrapper>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            if (string.IsNullOrWhiteSpace(searchText) || string.IsNullOrWhiteSpace(AccountingCompanyId))
            {
                return ScrollResult<List<BankLookupWrapper>>.EmptyResult();
            }

            try
            {
                AddIsBusy();
                var banks = await VMService.DataService.AccountsServiceCoreAPI.GetBankDetailByCoyIdAndPayType(new GetBankDetailByCoyIdAndPayTypeRequest
                {
                    AccountingCompanyId = AccountingCompanyId,
                    PaymentType = _paymentType ?? InvoicePaymentTypeEnum.All,
                    SearchAccountCode = searchText,
                    SearchAccountDescription = searchText
                }, token);

                if (banks != null)
                {
                    // The whole result arrives in one call, so it is one page.
                    var result = banks.Select(x => new BankLookupWrapper(x, NavigationContext)).ToList();
                    return new ScrollResult<List<BankLookupWrapper>>(result, 1, result.Count, result.Count, 1);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return ScrollResult<List<BankLookupWrapper>>.EmptyResult();
        }
    }
}
