/*
 * Serves a self-paging list of accounts-payable invoices for the consolidated confirm-and-finalise
 * step. On demand it also fetches the bank details of one account of the request's accounting
 * company. GetItems copies the page into Request and calls
 * SSFinanceAPI.GetAPConsolidatedConfirmAndFinaliseInvoices. GetBankDetailCommand runs
 * GetBankDetails, which replaces BankDetail with a view model of the fetched details or with null.
 * Request must be set before either path does any work, and Cleanup releases BankDetail and the
 * cached command.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.OverviewConsolidated
{
    public class FinaliseAndConfirmConsolidatedCollectionViewModel : BaseScrollCollection<FinaliseAndConfirmConsolidatedWrapper>
    {
        public AccountingCompanyBankDetailViewModel _bankDetail;
        private decimal _functionalAmountTotal;
        public AccountingCompanyBankDetailViewModel BankDetail { get => _bankDetail; set => Set(() => BankDetail, ref _bankDetail, value); }

        public decimal FunctionalAmountTotal { get => _functionalAmountTotal; set => Set(() => FunctionalAmountTotal, ref _functionalAmountTotal, value); }

        private ConfirmAndFinaliseInvoicesPagedRequest _request;

        public ConfirmAndFinaliseInvoicesPagedRequest Request
        {
            get => _request;
            set => Set(() => Request, ref _request, value);
        }

        private bool _isBankDetailBusy;

        public bool IsBankDetailBusy
        {
            get => _isBankDetailBusy;
            set => Set(() => IsBankDetailBusy, ref _isBankDetailBusy, value);
        }

        private bool _isFetchForFinalisePayment;

        public bool IsFetchForFinalisePayment
        {
            get => _isFetchForFinalisePayment;
            set => Set(() => IsFetchForFinalisePayment, ref _isFetchForFinalisePayment, value);
        }

        public FinaliseAndConfirmConsolidatedCollectionViewModel(INavigationContext context, bool isFetchForFinalisePayment) : base(context, false)
        {
            // The flag passed in is only stored, and GetItems sends the same request either way.
            IsFetchForFinalisePayment = isFetchForFinalisePayment;
            AutoPage = true;
        }

        protected override async Task<ScrollResult<List<FinaliseAndConfirmConsolidatedWrapper>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (Request != null)
            {
                // A null paging argument keeps the page already on Request.
                if (request != null)
                {
                    Request.PagedRequest.PageNumber = request.PageNumber;
                    Request.PagedRequest.PageSize = request.PageSize;
                }
                // No OperationCanceledException handler here, so a cancelled fetch reaches the
                // base caller instead of becoming an empty page.
                var data = await VMService.DataService.SSFinanceAPI.GetAPConsolidatedConfirmAndFinaliseInvoices(Request, token);
                // An empty Result list still yields a ScrollResult with the server's totals.
                if (data != null && data.Result != null)
                {
                    var vms = data.Result.Select(item => new FinaliseAndConfirmConsolidatedWrapper(item, NavigationContext));

                    return new ScrollResult<List<FinaliseAndConfirmConsolidatedWrapper>>(vms.ToList(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                }
            }
            return ScrollResult<List<FinaliseAndConfirmConsolidatedWrapper>>.EmptyResult();
        }

        RelayCommand<string> _getBankDetailCommand;

        public RelayCommand<string> GetBankDetailCommand
        {
            get
            {
                // Created on first access and cached until Cleanup clears the field.
                return _getBankDetailCommand
                    ?? (_getBankDetailCommand = new RelayCommand<string>(GetBankDetails));
            }
        }

        /// <summary>
        /// async void, so the command cannot await it, and an exception other than cancellation is
        /// not caught in this method.
        /// </summary>
        private async void GetBankDetails(string selectedAccountId)
        {
            // A null account id leaves the current BankDetail untouched.
            if (selectedAccountId != null)
            {
                // The old details are cleaned up and cleared before the fetch, so no details show
                // while the call is pending.
                if (BankDetail != null)
                {
                    BankDetail.Cleanup();
                    BankDetail = null;
                }
                // The shared cancellation token is replaced by a fresh one for this call.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                IsBankDetailBusy = true;

                AccountingCompanyBankDetail result = null;

                // The finally clears IsBankDetailBusy after success, cancellation or failure
                // alike.
                try
                {
                    // Request must be non-null here, because its AccountingCompanyId and the
                    // chosen account id form the lookup.
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetBankDetailByCoyIdAndAccID(new GetBankDetailByCoyIdAndAccIDRequest { AccountingCompanyId = Request.AccountingCompanyId, AccountId = selectedAccountId }, token);
                }
                catch (System.OperationCanceledException) { }
                finally { IsBankDetailBusy = false; }

                if (result != null)
                {
                    // A record whose seven bank fields are all null or empty counts as no bank
                    // details, so BankDetail stays null.
                    if (string.IsNullOrEmpty(result.BankId) && string.IsNullOrEmpty(result.BankName) && string.IsNullOrEmpty(result.BankAddress)
                        && string.IsNullOrEmpty(result.BankPostCode) && string.IsNullOrEmpty(result.BankTown) && string.IsNullOrEmpty(result.Country) && string.IsNullOrEmpty(result.CurrencyId))
                    {
                        BankDetail = null;
                    }
                    else
                    {
                        BankDetail = new AccountingCompanyBankDetailViewModel(result, NavigationContext);
                    }
                }
                else
                {
                    // A cancelled call leaves result null and also ends here.
                    BankDetail = null;
                }
            }
        }

        public override void Cleanup()
        {
            // Works on the field directly, so no change notification for BankDetail is raised
            // during cleanup.
            if (_bankDetail != null)
            {
                _bankDetail.Cleanup();
                _bankDetail = null;
            }

            // Once the cached command is dropped, a later read of GetBankDetailCommand would build
            // a new one.
            _getBankDetailCommand = null;

            base.Cleanup();
        }
    }
}
