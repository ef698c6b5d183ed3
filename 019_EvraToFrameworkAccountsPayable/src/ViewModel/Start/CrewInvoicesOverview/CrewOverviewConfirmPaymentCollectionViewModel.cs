/*
 * Pages through one accounting company's crew payable invoices that await payment confirmation,
 * and looks up bank details for a chosen account. GetItems sends the company id and the
 * finalise-payment flag to the accounts service and wraps each returned invoice together with its
 * posting validation errors. GetBankDetailCommand runs GetBankDetails, which discards the previous
 * BankDetail and fetches the new one under a fresh cancellation token, setting IsBankDetailBusy
 * for the duration of the call. Cleanup stops auto paging and releases the bank detail and the
 * command.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts;
using System.Threading;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Contracts.Custom.Accounts;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.CrewInvoicesOverview
{
    public class CrewOverviewConfirmPaymentCollectionViewModel : BaseScrollCollection<CrewAccountsPayableInvoiceViewModel>
    {
        private string _accountingCompanyId;
        private bool _isFetchForFinalisePayment;
        /// <summary>
        /// Holds the bank detail for the last selected account. It is null when none was found,
        /// when the lookup was cancelled, or when every bank field came back empty.
        /// </summary>
        public AccountingCompanyBankDetailViewModel _bankDetail;
        private bool _isBankDetailBusy;
        public bool IsFetchForFinalisePayment
        {
            get { return _isFetchForFinalisePayment; }
            set { Set(() => IsFetchForFinalisePayment, ref _isFetchForFinalisePayment, value); }
        }
        private RelayCommand<string> _getBankDetailCommand;
        public AccountingCompanyBankDetailViewModel BankDetail
        {
            get { return _bankDetail; }
            set { Set(() => BankDetail, ref _bankDetail, value); }
        }
        public bool IsBankDetailBusy
        {
            get { return _isBankDetailBusy; }
            set { Set(() => IsBankDetailBusy, ref _isBankDetailBusy, value); }
        }
        public RelayCommand<string> GetBankDetailCommand
        {
            get { return _getBankDetailCommand ?? (_getBankDetailCommand = new RelayCommand<string>(GetBankDetails)); }
        }
        public CrewOverviewConfirmPaymentCollectionViewModel(Common.Services.INavigationContext context, string accountingCompanyId, bool isFetchForFinalisePayment)
            : base(context, false)
        {
            // GetItems reads both values, so they are stored before AutoPage is switched on.
            _accountingCompanyId = accountingCompanyId;
            IsFetchForFinalisePayment = isFetchForFinalisePayment;
            AutoPage = true;
        }
        protected override async Task<ScrollResult<List<CrewAccountsPayableInvoiceViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // Without a company id no request is sent and an empty page is returned; a null
            // response or a null result also ends in an empty page.
            if (!string.IsNullOrEmpty(_accountingCompanyId))
            {
                var data = await VMService.DataService.AccountsServiceCoreAPI.GetCrewOverviewAPInvoicesToConfirm(new CorePagedRequest<GetOverviewAPInvoicesToConfirmRequest>(request, new GetOverviewAPInvoicesToConfirmRequest
                {
                    CoyId = _accountingCompanyId,
                    IsFetchForFinalisePayment = _isFetchForFinalisePayment
                }), token);
                if (data != null && data.Result != null)
                {
                    // Each invoice keeps its own posting validation errors from the service item.
                    var vms = data.Result.Select(item => new CrewAccountsPayableInvoiceViewModel(item, NavigationContext, null, item.PostingValidationErrors));
                    // The paging figures are passed on from the service response unchanged.
                    return new ScrollResult<List<CrewAccountsPayableInvoiceViewModel>>(vms.ToList(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                }
            }
            return ScrollResult<List<CrewAccountsPayableInvoiceViewModel>>.EmptyResult();
        }
        private async void GetBankDetails(string selectedAccountId)
        {
            // A null account id leaves the current BankDetail in place.
            if (selectedAccountId != null)
            {
                // The previous detail is cleaned up and cleared before the new lookup starts, so
                // no stale bank data is shown while the request runs.
                if (BankDetail != null)
                {
                    BankDetail.Cleanup();
                    BankDetail = null;
                }
                // The shared cancellation token is replaced so that each lookup runs under its own
                // token.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                IsBankDetailBusy = true;
                AccountingCompanyBankDetail result = null;
                // A cancelled lookup is swallowed and leaves result null, which clears BankDetail
                // below; the finally block resets the busy flag either way.
                try
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetBankDetailByCoyIdAndAccID(
                        new GetBankDetailByCoyIdAndAccIDRequest { AccountingCompanyId = _accountingCompanyId, AccountId = selectedAccountId }, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    IsBankDetailBusy = false;
                }
                if (result != null)
                {
                    // A record whose bank id, name, address, post code, town, country and currency
                    // are all empty counts as having no bank detail.
                    if (string.IsNullOrEmpty(result.BankId) && string.IsNullOrEmpty(result.BankName) && string.IsNullOrEmpty(result.BankAddress) && string.IsNullOrEmpty(result.BankPostCode) && string.IsNullOrEmpty(result.BankTown) && string.IsNullOrEmpty(result.Country) && string.IsNullOrEmpty(result.CurrencyId))
                        BankDetail = null;
                    else
                        BankDetail = new AccountingCompanyBankDetailViewModel(result, NavigationContext);
                }
                else
                    BankDetail = null;
            }
        }
        /// <summary>
        /// Auto paging is turned off before the bank detail and the command are released and the
        /// base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            AutoPage = false;

            if (_bankDetail != null)
            {
                _bankDetail.Cleanup();
                _bankDetail = null;
            }
            _getBankDetailCommand = null;
            base.Cleanup();
        }
    }
}
