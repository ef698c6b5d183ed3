using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups.Data
{
    /// <summary>
    /// Quick search for a bank account of an accounting company: the typed text is matched
    /// against the account code and description of the company's banks for the payment type,
    /// through the accounts service.
    /// </summary>
    public class BankLookupControlViewModel : BaseLookupViewModel<BankLookupWrapper>
    {
        private string _accountingCompanyId;
        private readonly InvoicePaymentTypeEnum? _paymentType;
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
        }

        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        public InvoicePaymentTypeEnum? PaymentType => _paymentType;

        public bool IsCompulsaryForAllTransactionType => _isCompulsaryForAllTransactionType;

        public string FunctionalCurrency
        {
            get { return _functionalCurrency; }
            set { Set(() => FunctionalCurrency, ref _functionalCurrency, value); }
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
