/*
 * Supplies the invoices for the accounts payable overview confirmation list, each wrapped as an
 * AvailableForPostingWrapper, and also loads a bank-detail panel for a selected account. The base
 * scroll collection calls GetItems with paging data and a token. The constructor's discount flag
 * decides the source: either a discounted-invoice query returned as a single page, or a paged
 * confirmation query filtered by IsFetchForFinalisePayment. GetBankDetailCommand loads the details
 * for one account id into BankDetail and tracks its own busy flag. Cleanup releases BankDetail and
 * the command before the base cleanup runs.
 */
namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.Overview
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using GalaSoft.MvvmLight.Command;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;
    using EvraTo.Framework.AccountsPayable.ViewModel.Data;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Model.Finance;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.Services.Default;
    using EvraTo.Framework.Common.ViewModel;

    #region ViewModel

    public class OverviewConfirmPaymentCollectionViewModel : BaseScrollCollection<AvailableForPostingWrapper>
    {
        #region Constructor

        /// <summary>
        /// Design-time constructor: it uses the design context and a fixed company id and leaves
        /// both flags false, so GetItems takes the paged confirmation path.
        /// </summary>
        public OverviewConfirmPaymentCollectionViewModel()
            : base(NavigationContext.DesignContext(), false)
        {
            _accountingCompanyId = "TQAH";
        }

        /// <summary>
        /// The discount flag is fixed once the object is built. IsFetchForFinalisePayment has a
        /// public setter, but a change to it only affects requests built afterwards.
        /// </summary>
        public OverviewConfirmPaymentCollectionViewModel(INavigationContext context, string accountingCompanyId, bool isFetchForFinalisePayment, bool isDiscountednvoices)
            : base(context, false)
        {
            _accountingCompanyId = accountingCompanyId;
            IsFetchForFinalisePayment = isFetchForFinalisePayment;
            _isDiscountedInvoices = isDiscountednvoices;
            AutoPage = true;
        }

        #endregion Constructor

        #region GetItems

        private string _accountingCompanyId;
        private bool _isFetchForFinalisePayment;
        private bool _isDiscountedInvoices;

        public bool IsFetchForFinalisePayment
        {
            get
            {
                return _isFetchForFinalisePayment;
            }
            set
            {
                Set(() => IsFetchForFinalisePayment, ref _isFetchForFinalisePayment, value);
            }
        }

        protected override async Task<ScrollResult<List<AvailableForPostingWrapper>>> GetItems(PagedRequest request, System.Threading.CancellationToken token)
        {
            // Without a company id no service is called, and the empty result at the end is
            // returned.
            if (!string.IsNullOrEmpty(_accountingCompanyId))
            {
                if (_isDiscountedInvoices)
                {
                    // The discounted query takes no paging input, so the whole list arrives in one
                    // call.
                    var result = await VMService.DataService.AccountsServiceCoreAPI.GetOverviewDiscountedInvoiceByCoy(_accountingCompanyId, token);

                    // A null or empty discounted list falls through to the empty result at the
                    // end.
                    if (result != null && result.Any())
                    {
                        var discountedInvoices = result.Select(item => new AvailableForPostingWrapper(item, NavigationContext, null, item.PostingValidationErrors, false)).ToList();

                        // Reported as a single page. For 12 invoices the figures are 1 total page,
                        // 12 total records, a page size of 12 and page number 1, in the same
                        // argument order as the paged branch.
                        return new ScrollResult<List<AvailableForPostingWrapper>>(discountedInvoices, 1, discountedInvoices.Count(), discountedInvoices.Count(), 1);
                    }
                }
                else
                {
                    // Combines the incoming paging data with the company id and the finalise flag,
                    // both read from the fields at call time.
                    var request2 = new CorePagedRequest<GetOverviewAPInvoicesToConfirmRequest>(
                           request, new GetOverviewAPInvoicesToConfirmRequest()
                           {
                               CoyId = _accountingCompanyId,
                               IsFetchForFinalisePayment = _isFetchForFinalisePayment
                           });

                    var data = await VMService.DataService.AccountsServiceCoreAPI.GetOverviewAPInvoicesToConfirm(request2, token);

                    if (data?.Result != null)
                    {
                        var vms = data.Result.Select(item => new AvailableForPostingWrapper(item, NavigationContext, null, item.PostingValidationErrors, false));
                        // The paging figures are passed back from the service response unchanged.
                        return new ScrollResult<List<AvailableForPostingWrapper>>(vms.ToList(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                    }
                }
            }

            return ScrollResult<List<AvailableForPostingWrapper>>.EmptyResult();
        }

        #endregion GetItems

        #region BankDetail

        /// <summary>
        /// Backing field for BankDetail. Cleanup clears it directly, without raising a change
        /// notification.
        /// </summary>
        public AccountingCompanyBankDetailViewModel _bankDetail;

        public AccountingCompanyBankDetailViewModel BankDetail
        {
            get
            {
                return _bankDetail;
            }
            set
            {
                Set(() => BankDetail, ref _bankDetail, value);
            }
        }

        /// <summary>
        /// Only stored and announced here; nothing in this class computes or sets this value.
        /// </summary>
        private decimal _functionalAmountTotal;

        public decimal FunctionalAmountTotal
        {
            get
            {
                return _functionalAmountTotal;
            }
            set
            {
                Set(() => FunctionalAmountTotal, ref _functionalAmountTotal, value);
            }
        }

        /// <summary>
        /// Set to true only while the bank-detail fetch runs, and kept apart from the list's own
        /// loading.
        /// </summary>
        private bool _isBankDetailBusy;

        public bool IsBankDetailBusy
        {
            get
            {
                return _isBankDetailBusy;
            }
            set
            {
                Set(() => IsBankDetailBusy, ref _isBankDetailBusy, value);
            }
        }

        private RelayCommand<string> _getBankDetailCommand;

        public RelayCommand<string> GetBankDetailCommand
        {
            get
            {
                // Created lazily on first access. Cleanup nulls the field, so a later access would
                // build a new command.
                return _getBankDetailCommand ?? (_getBankDetailCommand = new RelayCommand<string>(GetBankDetails));
            }
        }

        /// <summary>
        /// Runs as async void from the command, so the command cannot await it or observe its
        /// completion.
        /// </summary>
        private async void GetBankDetails(string selectedAccountId)
        {
            // A null account id does nothing and keeps whatever BankDetail is already shown.
            if (selectedAccountId != null)
            {
                // The previous detail is cleaned up and cleared before the fetch, so BankDetail is
                // null while loading.
                if (BankDetail != null)
                {
                    BankDetail.Cleanup();
                    BankDetail = null;
                }

                // The fetch runs under a freshly created current token that replaces the one held
                // before.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                IsBankDetailBusy = true;
                AccountingCompanyBankDetail result = null;

                try
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetBankDetailByCoyIdAndAccID(new GetBankDetailByCoyIdAndAccIDRequest()
                    {
                        AccountingCompanyId = _accountingCompanyId,
                        AccountId = selectedAccountId
                    }, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    // Reset in finally, so the flag clears on success, on cancellation and on any
                    // other exception.
                    IsBankDetailBusy = false;
                }

                if (result != null)
                {
                    // A record whose bank id, name, address, post code, town, country and currency
                    // are all empty counts as no bank detail, the same as a null or cancelled
                    // result.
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
                    BankDetail = null;
                }
            }
        }

        #endregion BankDetail

        #region CleanUp

        /// <summary>
        /// Cleans up the bank detail and drops the cached command before the base collection
        /// cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_bankDetail != null)
            {
                _bankDetail.Cleanup();
                _bankDetail = null;
            }

            _getBankDetailCommand = null;
            base.Cleanup();
        }

        #endregion CleanUp
    }

    #endregion ViewModel
}
