/*
 * Supplies a paged, auto-paging list of accounts payable invoices awaiting payment confirmation
 * for one accounting company, plus an on-demand lookup of the bank details for a selected account.
 * The base scroll collection calls GetItems for each page. GetItems sends the company id and the
 * finalise-payment flag to the accounts service and wraps each returned invoice.
 * GetBankDetailCommand runs GetBankDetails, which takes a fresh cancellation token from the base
 * class for each lookup and reports the outcome through BankDetail and IsBankDetailBusy. Cleanup
 * releases the bank detail view model and the cached command before the base cleanup runs.
 */
namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.Overview
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using GalaSoft.MvvmLight.Command;

    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using EvraTo.Framework.AccountsReceivable.ViewModel.Data;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Model.Finance;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.Services.Default;
    using EvraTo.Framework.Common.ViewModel;

    /// <summary>
    /// The view model for the scroll view to confirm payment from accounts payable.
    /// </summary>
    public class APOverviewConfirmPaymentCollectionViewModel : BaseScrollCollection<AccountReceivableAvailableForPostingWrapper>
    {
        /// <summary>
        /// Determines whether current user has purchasing rights.
        /// </summary>
        private bool _hasPurchasingRights;

        /// <summary>
        /// The accounting company id.
        /// </summary>
        private string _accountingCompanyId;

        /// <summary>
        /// Sent with every page request as IsFetchForFinalisePayment, so a change affects only
        /// pages fetched after it.
        /// </summary>
        private bool _isFetchForFinalisePayment;

        /// <summary>
        /// Backing field for BankDetail. It is null when no lookup has succeeded, when the lookup
        /// was cancelled, or when every bank field in the response was empty.
        /// </summary>
        public AccountingCompanyBankDetailViewModel _bankDetail;

        private decimal _functionalAmountTotal;

        /// <summary>
        /// True only while a bank detail request is in flight; the finally block resets it whether
        /// the call succeeds, throws or is cancelled.
        /// </summary>
        private bool _isBankDetailBusy;

        /// <summary>
        /// Created on the first access of GetBankDetailCommand and set back to null in Cleanup.
        /// </summary>
        private RelayCommand<string> _getBankDetailCommand;

        /// <summary>
        /// Gets or sets a value indicating whether the fetch is for finalising payment.
        /// </summary>
        public bool IsFetchForFinalisePayment
        {
            get
            {
                return this._isFetchForFinalisePayment;
            }

            set
            {
                this.Set(() => this.IsFetchForFinalisePayment, ref this._isFetchForFinalisePayment, value);
            }
        }

        public AccountingCompanyBankDetailViewModel BankDetail
        {
            get
            {
                return this._bankDetail;
            }

            set
            {
                this.Set(() => this.BankDetail, ref this._bankDetail, value);
            }
        }

        public decimal FunctionalAmountTotal
        {
            get
            {
                return this._functionalAmountTotal;
            }

            set
            {
                this.Set(() => this.FunctionalAmountTotal, ref this._functionalAmountTotal, value);
            }
        }

        public bool IsBankDetailBusy
        {
            get
            {
                return this._isBankDetailBusy;
            }

            set
            {
                this.Set(() => this.IsBankDetailBusy, ref this._isBankDetailBusy, value);
            }
        }

        /// <summary>
        /// Gets the get bank detail command.
        /// </summary>
        public RelayCommand<string> GetBankDetailCommand
        {
            get
            {
                // Lazy creation gives every binding the same command instance until Cleanup clears
                // the field; the next access after that builds a new one.
                return this._getBankDetailCommand
                       ?? (this._getBankDetailCommand = new RelayCommand<string>(this.GetBankDetails));
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="APOverviewConfirmPaymentCollectionViewModel"/> class. 
        /// For Design Purpose.
        /// </summary>
        public APOverviewConfirmPaymentCollectionViewModel()
            : base(NavigationContext.DesignContext(), false)
        {
            // Fixed company id for the design-time instance; every other field keeps its default,
            // so purchasing rights are false and no finalise-payment filter is sent.
            this._accountingCompanyId = "TQAH";
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="APOverviewConfirmPaymentCollectionViewModel"/> class.
        /// </summary>
        /// <param name="context">
        /// The context.
        /// </param>
        /// <param name="accountingCompanyId">
        /// The accounting company id.
        /// </param>
        /// <param name="isFetchForFinalisePayment">
        /// The is Fetch For Finalise Payment.
        /// </param>
        public APOverviewConfirmPaymentCollectionViewModel(INavigationContext context, string accountingCompanyId, bool isFetchForFinalisePayment, bool hasPurchasingRights)
            : base(context, false)
        {
            this._accountingCompanyId = accountingCompanyId;
            // Assigned through the property so bound views receive a change notification.
            this.IsFetchForFinalisePayment = isFetchForFinalisePayment;
            this._hasPurchasingRights = hasPurchasingRights;

            // Turns on the base collection's AutoPage mode; GetItems is what supplies each page.
            this.AutoPage = true;
        }

        /// <summary>
        /// To get the items for the list.
        /// </summary>
        /// <param name="request">
        /// The request.
        /// </param>
        /// <param name="token">
        /// The token.
        /// </param>
        /// <returns>
        /// The Task.
        /// </returns>
        protected override async Task<ScrollResult<List<AccountReceivableAvailableForPostingWrapper>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // A null or empty company id skips the service call and yields an empty result, so
            // such an instance never loads rows.
            if (!string.IsNullOrEmpty(this._accountingCompanyId))
            {
                var data = await this.VMService.DataService.AccountsServiceCoreAPI.GetOverviewAPInvoicesToConfirm(
                               new CorePagedRequest<GetOverviewAPInvoicesToConfirmRequest>(request,
                                   new GetOverviewAPInvoicesToConfirmRequest
                                       {
                                           CoyId = this._accountingCompanyId,
                                           IsFetchForFinalisePayment = this._isFetchForFinalisePayment
                                       }),
                               token);
                // A null response or a null Result also falls through to the empty result.
                // Otherwise the paging figures are copied unchanged from the response.
                if (data?.Result != null)
                {
                    // Each invoice becomes a wrapper that carries that invoice's own posting
                    // validation errors and the purchasing rights given to the constructor.
                    var vms = data.Result.Select(
                        item => new AccountReceivableAvailableForPostingWrapper(
                            item,
                            this.NavigationContext,
                            null,
                            item.PostingValidationErrors,
                            false,
                            this._hasPurchasingRights));
                    return new ScrollResult<List<AccountReceivableAvailableForPostingWrapper>>(
                        vms.ToList(),
                        data.TotalPages,
                        data.TotalRecords,
                        data.PageSize,
                        data.PageNumber);
                }
            }

            return ScrollResult<List<AccountReceivableAvailableForPostingWrapper>>.EmptyResult();
        }

        /// <summary>
        /// Does nothing for a null id. Otherwise it disposes any previous bank detail, takes a new
        /// token from the base class, fetches the details for this company and account, and sets
        /// BankDetail. Because the method is async void, the command has no task to await for the
        /// result.
        /// </summary>
        private async void GetBankDetails(string selectedAccountId)
        {
            if (selectedAccountId != null)
            {
                // The old view model is cleaned up and cleared before the request starts, so no
                // stale details remain bound while the new lookup is pending.
                if (this.BankDetail != null)
                {
                    this.BankDetail.Cleanup();
                    this.BankDetail = null;
                }

                // The base class's current token is released first, and the new one created after
                // it is the token passed to this request.
                this.ReleaseCurrentCancelationToken();
                var token = this.CreateCurrentCancelationToken();

                this.IsBankDetailBusy = true;
                AccountingCompanyBankDetail result = null;
                try
                {
                    result =
                        await
                        this.VMService.DataService.AccountsServiceCoreAPI.GetBankDetailByCoyIdAndAccID(
                            new GetBankDetailByCoyIdAndAccIDRequest
                                {
                                    AccountingCompanyId =
                                        this
                                        ._accountingCompanyId,
                                    AccountId = selectedAccountId
                                },
                            token);
                }
                catch (OperationCanceledException)
                {
                    // ignored
                }
                finally
                {
                    this.IsBankDetailBusy = false;
                }

                // A cancelled request leaves result null and takes the else branch, which clears
                // BankDetail.
                if (result != null)
                {
                    // When all seven bank fields are null or empty, the response is treated like
                    // no response at all, and BankDetail becomes null instead of a view model with
                    // nothing to show.
                    if (string.IsNullOrEmpty(result.BankId) && string.IsNullOrEmpty(result.BankName) && string.IsNullOrEmpty(result.BankAddress)
                        && string.IsNullOrEmpty(result.BankPostCode) && string.IsNullOrEmpty(result.BankTown) && string.IsNullOrEmpty(result.Country)
                        && string.IsNullOrEmpty(result.CurrencyId))
                    {
                        this.BankDetail = null;
                    }
                    else
                    {
                        this.BankDetail = new AccountingCompanyBankDetailViewModel(result, this.NavigationContext);
                    }
                }
                else
                {
                    this.BankDetail = null;
                }
            }
        }

        /// <summary>
        /// The bank detail child is cleaned up through the field, so no property change is raised.
        /// The command is nulled so it no longer holds this instance's method, and base cleanup
        /// runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (this._bankDetail != null)
            {
                this._bankDetail.Cleanup();
                this._bankDetail = null;
            }

            this._getBankDetailCommand = null;

            base.Cleanup();
        }
    }
}
