/*
 * Pages the accounts payable invoices of one accounting company and one status category into
 * AvailableForPostingWrapper rows as the list scrolls. GetItems sends prepayments to the
 * deferred-invoice endpoint and every other category to the general invoice endpoint, then wraps
 * each result. Selection changes call the owner's callback and keep a running total of the
 * selected amounts while they all share one currency. After each page load, a voucher passed in at
 * construction is selected once it appears, and Cleanup drops the callback.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Data
{
    public class PaymentCollectionNSViewModel : BaseScrollCollection<AvailableForPostingWrapper>
    {
        /// <summary>
        /// Forwarded unchanged as IsFetchAccounts on both kinds of request.
        /// </summary>
        private bool _isFetchAccounts;
        /// <summary>
        /// Read only when building non-future-posted rows; null counts as false.
        /// </summary>
        private bool? _isInterCompany;
        /// <summary>
        /// Sent as IsFuturePostedVouchers on the general request, and also decides whether rows
        /// carry the selection callback.
        /// </summary>
        private readonly bool _isFuturePosted;
        private string _accountingCompanyId;
        /// <summary>
        /// The owner's callback for selection changes. It is null after Cleanup, which turns every
        /// later call into a no-op.
        /// </summary>
        private Action _onSelected;
        /// <summary>
        /// When null, GetItems returns an empty result without calling any endpoint.
        /// </summary>
        private InvoiceStatusCategory? _invoiceCategoryToSearch;

        private decimal _selectedCurrencyTotalBalance;
        /// <summary>
        /// Sum of the selected amounts while they share a currency, otherwise 0. For example, EUR
        /// 100 and EUR 50 give 150, but EUR 100 with USD 50 gives 0.
        /// </summary>
        public decimal SelectedCurrencyTotalBalance
        {
            get { return _selectedCurrencyTotalBalance; }
            set { Set(() => SelectedCurrencyTotalBalance, ref _selectedCurrencyTotalBalance, value); }
        }

        private string _selectedCurrencyTotalBalanceCurrId;
        /// <summary>
        /// Currency of that total, or null when the selection is empty or mixed.
        /// </summary>
        public string SelectedCurrencyTotalBalanceCurrId
        {
            get { return _selectedCurrencyTotalBalanceCurrId; }
            set { Set(() => SelectedCurrencyTotalBalanceCurrId, ref _selectedCurrencyTotalBalanceCurrId, value); }
        }

        /// <summary>
        /// Voucher number to select once a loaded page contains it; it is set back to null after
        /// use, so it applies only once.
        /// </summary>
        private string _selectedVoucher = null;

        /// <summary>
        /// Design-time form: uses a design navigation context with a fixed company id and the
        /// posted-invoice category, and loads immediately.
        /// </summary>
        public PaymentCollectionNSViewModel() : base(NavigationContext.DesignContext(), false)
        {
            this._accountingCompanyId = "TQAH";
            this._invoiceCategoryToSearch = InvoiceStatusCategory.INVOICE_POSTED;
            this.Refresh();

        }
        /// <summary>
        /// Stores the filters and callback and turns on automatic paging. Unlike the design-time
        /// form, it starts no load itself.
        /// </summary>
        public PaymentCollectionNSViewModel(INavigationContext context, string accountingCompanyId, bool isFetchAccounts, Action selectionChangeAction, InvoiceStatusCategory invoiceStatus, bool isFuturePosted, string selectedVoucher, bool? isInterCompany) : base(context, false) {
			this._accountingCompanyId = accountingCompanyId;
			this._onSelected = selectionChangeAction;
			this._invoiceCategoryToSearch = invoiceStatus;
			this._isFuturePosted = isFuturePosted;
			this._selectedVoucher = selectedVoucher;
			this._isFetchAccounts = isFetchAccounts;
			this._isInterCompany = isInterCompany;
			this.AutoPage = true;
		}

        /// <summary>
        /// The prepayment list's form: the invoices of one status category, none future posted.
        /// isPostingApprovalRequired is taken for the callers' form; this list does not read it.
        /// </summary>
        public PaymentCollectionNSViewModel(INavigationContext context, string accountingCompanyId, bool isFetchAccounts, Action selectionChangeAction, InvoiceStatusCategory approvalViewEnum, bool isPostingApprovalRequired, string selectedVoucher)
            : this(context, accountingCompanyId, isFetchAccounts, selectionChangeAction, approvalViewEnum, false, selectedVoucher, null)
        {
        }

        /// <summary>
        /// Needs a non-empty company id and a category, otherwise it returns an empty result. Each
        /// request copies only the page number and size from the scroll request. A cancelled call
        /// is swallowed and, like a null response, ends in the empty result; other exceptions pass
        /// to the caller after the busy count is released.
        /// </summary>
        protected override async Task<ScrollResult<List<AvailableForPostingWrapper>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (string.IsNullOrEmpty(this._accountingCompanyId) == false && this._invoiceCategoryToSearch != null)
            {
                PagedResponse<List<AccountsPayableInvoice>> response = null;

                if (this._invoiceCategoryToSearch == InvoiceStatusCategory.PREPAYMENT)
                {
                    var deferredInvoiceRequest = new GetDeferredInvoicePagedRequest()
                    {
                        AccountingCompanyId = this._accountingCompanyId,
                        IsFetchAccounts = this._isFetchAccounts,
                        PagedRequest = new PagedRequest()
                        {
                            PageNumber = request.PageNumber,
                            PageSize = request.PageSize
                        }
                    };

                    // The busy count raised here is always lowered in the finally block, whatever
                    // the call's outcome.
                    this.AddIsBusy();
                    try
                    {
                        response = await base.VMService.DataService.SSFinanceAPI.GetDeferredInvoicePaged(deferredInvoiceRequest, token);


                        if (response != null && response.Result != null)
                        {
                            // Prepayment rows report their own selection changes through the
                            // callback.
                            var vms = response.Result.Select(item => new AvailableForPostingWrapper(item, base.NavigationContext, new Action(this.OnPaymentsOnHoldSelectionChanged), item.PostingValidationErrors, false)).ToList();
                            return new ScrollResult<List<AvailableForPostingWrapper>>(vms.ToList(), response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
                        }
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        base.RemoveIsBusy();
                    }

                }
                else
                {
				    // The category is sent as the key value EnumsHelper maps it to.
				    var invoiceListRequest = new GetAccountsPayableInvoicePagedRequest()
				    {
					    Search = new InvoiceSearchRequest()
					    {
						    AccountingCompanyId = this._accountingCompanyId,
						    InvoiceStatusCodeId = EnumsHelper.GetKeyValue(this._invoiceCategoryToSearch.Value),
						    IsFetchAccounts = this._isFetchAccounts
					    },
					    PagedRequest = new PagedRequest()
					    {
						    PageNumber = request.PageNumber,
						    PageSize = request.PageSize
					    },
					    IsFuturePostedVouchers = this._isFuturePosted
				    };

				    this.AddIsBusy();
					try
					{
						response = await base.VMService.DataService.SSFinanceAPI.GetAccountsPayableInvoicePaged(invoiceListRequest, token);


						if (response != null && response.Result != null)
						{
                            // Future-posted rows get the selection callback and a false
                            // inter-company flag. Other rows get no callback and carry the
                            // inter-company flag, so their changes reach the owner only through
                            // OnSelectedItemsChanged.
                            if (_isFuturePosted)
                            {
                                var vms = response.Result.Select(item => new AvailableForPostingWrapper(item, base.NavigationContext, new Action(this.OnPaymentsOnHoldSelectionChanged), item.PostingValidationErrors, isForEntity: false, false)).ToList();
                                return new ScrollResult<List<AvailableForPostingWrapper>>(vms.ToList(), response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
                            }
                            else
                            {
                                var vms = response.Result.Select(item => new AvailableForPostingWrapper(item, base.NavigationContext, null, item.PostingValidationErrors, isForEntity: false, _isInterCompany ?? false)).ToList();
                                return new ScrollResult<List<AvailableForPostingWrapper>>(vms.ToList(), response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
                            }
						}
					}
					catch (OperationCanceledException)
					{
					}
					finally
					{
						base.RemoveIsBusy();
					}
				}
            }
            return ScrollResult<List<AvailableForPostingWrapper>>.EmptyResult();
        }
        /// <summary>
        /// Calls the owner first, then recomputes the total. Any selected row without an entity, or
        /// with a currency other than the first row's, resets the total to 0 and its currency to
        /// null. An empty selection also yields 0 and null.
        /// </summary>
        protected override void OnSelectedItemsChanged(IEnumerable<AvailableForPostingWrapper> items)
        {

            this.OnPaymentsOnHoldSelectionChanged();

            if (this.Items != null)
            {
                AvailableForPostingWrapper firstItem = this.SelectedItems.FirstOrDefault();
                if (firstItem != null && this.SelectedItems.Any(x => x.Entity == null || (x.Entity != null && x.Entity.CurrencyId != firstItem.Entity.CurrencyId)))
                {
                    this.SelectedCurrencyTotalBalance = 0;
                    this.SelectedCurrencyTotalBalanceCurrId = null;
                }
                else
                {

                    // Reached only when every selected row shares the first row's currency.
                    this.SelectedCurrencyTotalBalance = this.SelectedItemCount > 0 ? this.SelectedItems.Sum(x => x.Entity.Amount) : 0;
                    this.SelectedCurrencyTotalBalanceCurrId = firstItem?.Entity != null ? firstItem.Entity.CurrencyId : null;
                }
            }

            base.OnSelectedItemsChanged(items);
        }
        private void OnPaymentsOnHoldSelectionChanged()
        {
            if (this._onSelected != null)
            {
                this._onSelected();
            }
        }

        protected override void OnCollectionRangeChanged(NotifyCollectionChangedAction action, List<AvailableForPostingWrapper> items)
        {
            // Applies the preselected voucher once, on the first page load that contains it, so it
            // is found even when it arrives on a later page.
            if (_selectedVoucher != null && this.Items.Any() && this.Items.ToList().Where(x => x.Entity.VoucherNumber == _selectedVoucher).Any())
            {
                // Posted invoices take the voucher as the single SelectedItem; other categories
                // tick the IsSelected flag on its row instead.
                if (_invoiceCategoryToSearch.Value == InvoiceStatusCategory.INVOICE_POSTED)
                {
                    this.SelectedItem = this.Items.ToList().Where(x => x.Entity.VoucherNumber == _selectedVoucher).FirstOrDefault();
                }
                else
                {
                    this.Items.ToList().Where(x => x.Entity.VoucherNumber == _selectedVoucher).FirstOrDefault().IsSelected = true;
                }
                _selectedVoucher = null;

            }

            base.OnCollectionRangeChanged(action, items);


        }
        /// <summary>
        /// Releases the owner's callback; rows created earlier still hold this list's handler,
        /// which then does nothing.
        /// </summary>
        public override void Cleanup()
        {
            this._onSelected = null;
            base.Cleanup();
        }
    }
}
