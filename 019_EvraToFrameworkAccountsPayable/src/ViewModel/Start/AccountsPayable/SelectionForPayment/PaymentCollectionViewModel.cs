/*
 * Loads one accounting company's payable invoices page by page into a scrolling collection of
 * AvailableForPostingWrapper items. GetItems picks the deferred-invoice or the accounts-payable
 * invoice service call according to the invoice status category, then wraps each returned row.
 * Selection changes invoke the owner's callback and keep a running total of the selected amounts
 * when every selected item shares one currency. When loaded items first include the preselected
 * voucher, that item is selected once. Cleanup drops the owner's callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SelectionForPayment
{
    public class PaymentCollectionViewModel : BaseScrollCollection<AvailableForPostingWrapper>
    {
        private bool _isFetchAccounts;
        /// <summary>
        /// Sent unchanged with the invoice search; when wrappers are built without future posting,
        /// a null value counts as false.
        /// </summary>
        private bool? _isInterCompany;
        /// <summary>
        /// Holds the sum of the selected amounts, or 0 when nothing is selected or the selection
        /// mixes currencies. It is recomputed in OnSelectedItemsChanged.
        /// </summary>
        public decimal SelectedCurrencyTotalBalance
        {
            get => _selectedCurrencyTotalBalance;
            set => Set(() => SelectedCurrencyTotalBalance, ref _selectedCurrencyTotalBalance, value);
        }
        /// <summary>
        /// Currency of SelectedCurrencyTotalBalance; it is null when the selection mixes currencies
        /// or contains an item without an entity.
        /// </summary>
        public string SelectedCurrencyTotalBalanceCurrId
        {
            get => _selectedCurrencyTotalBalanceCurrId;
            set => Set(() => SelectedCurrencyTotalBalanceCurrId, ref _selectedCurrencyTotalBalanceCurrId, value);
        }
        /// <summary>
        /// Set only by the runtime constructor; it decides whether invoice-search wrappers receive
        /// the selection callback.
        /// </summary>
        private readonly bool _isFuturePosted;
        private bool _isEntity;
        private string _accountingCompanyId;
        /// <summary>
        /// Invoked on every selection change, and by wrappers that were given
        /// OnPaymentsOnHoldSelectionChanged; it is nulled in Cleanup.
        /// </summary>
        private Action _onSelected;
        /// <summary>
        /// When this is null, GetItems returns an empty result without calling any service.
        /// </summary>
        private InvoiceStatusCategory? _invoiceCategoryToSearch;
        private decimal _selectedCurrencyTotalBalance;
        private string _selectedCurrencyTotalBalanceCurrId;
        /// <summary>
        /// Voucher number to preselect once it appears among the loaded items; it is reset to null
        /// after use so it applies only once.
        /// </summary>
        private string _selectedVoucher = null;
        /// <summary>
        /// Design-time constructor with a fixed company and the ForPaymentDocs category; it loads
        /// straight away through Refresh.
        /// </summary>
        public PaymentCollectionViewModel() : base(NavigationContext.DesignContext(), false)
        {
            _accountingCompanyId = "TQAH";
            _invoiceCategoryToSearch = InvoiceStatusCategory.ForPaymentDocs;
            Refresh();
        }

        /// <summary>
        /// Runtime constructor; it does not call Refresh, and AutoPage lets the base class request
        /// pages itself.
        /// </summary>
        public PaymentCollectionViewModel(INavigationContext context, string accountingCompanyId, bool isFetchAccounts,
                Action selectionChangeAction, InvoiceStatusCategory invoiceStatus, bool isFuturePosted, string selectedVoucher, bool? isInterCompany, bool isEntity )
            : base(context, false)
        {
                _isEntity = isEntity;
                _accountingCompanyId = accountingCompanyId;
                _onSelected = selectionChangeAction;
                _invoiceCategoryToSearch = invoiceStatus;
            _isFuturePosted = isFuturePosted;
            _selectedVoucher = selectedVoucher;
            _isFetchAccounts = isFetchAccounts;
            _isInterCompany = isInterCompany;
            AutoPage = true;
        }
        /// <summary>
        /// For example, the RunDeferredInvoice category calls GetDeferredInvoicePaged, and any
        /// other category calls GetAccountsPayableInvoicePaged, passing the category's key value as
        /// InvoiceStatusCodeId. A null response, a null Result or a cancellation falls through to
        /// EmptyResult.
        /// </summary>
        protected override async Task<ScrollResult<List<AvailableForPostingWrapper>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // Without a company id and a category there is nothing to search for, so an empty page
            // is returned.
            if (!string.IsNullOrEmpty(_accountingCompanyId) && _invoiceCategoryToSearch.HasValue)
            {
                if (_invoiceCategoryToSearch.Value == InvoiceStatusCategory.RunDeferredInvoice)
                {
                    // In entity mode the page size the caller asked for is overwritten before the
                    // request is built.
                    if (_isEntity)
                      {
                        request.PageSize = 1111;
                      }
                    var deferredInvoiceRequest = new GetDeferredInvoicePagedRequest
                    {
                        AccountingCompanyId = _accountingCompanyId,
                        IsFetchAccounts = _isFetchAccounts
                    };

                    // A cancellation is caught and swallowed, so the method continues to the empty
                    // result below.
                    try
                    {

                        var data = await VMService.DataService.AccountsServiceCoreAPI.GetDeferredInvoicePaged(new CorePagedRequest<GetDeferredInvoicePagedRequest>(request, deferredInvoiceRequest), token);
                        if (data?.Result != null)
                        {
                            // Deferred rows always get the selection callback and false as the
                            // last flag; the posting validation errors come from each row.
                            var vms = data.Result.Select(item =>
                            new AvailableForPostingWrapper(item, NavigationContext, OnPaymentsOnHoldSelectionChanged, item.PostingValidationErrors, _isEntity, false));

                            return new ScrollResult<List<AvailableForPostingWrapper>>(vms.ToList(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                        }
                    }
                    catch (OperationCanceledException)
                    {
                        // throw this is bad cause throw bugged grid pagination
                    }
                }
                else
                {
                    // The busy counter raised here is lowered in the finally block, so it is
                    // balanced whether the call succeeds, is cancelled or throws.
                    AddIsBusy();

                      if (_isEntity)
                      {
                        request.PageSize = 1200;
                      }

                    try
                    {

                        var data = await VMService.DataService.AccountsServiceCoreAPI.GetAccountsPayableInvoicePaged(new CorePagedRequest<GetAccountsPayableInvoicePagedRequest>(request,
                        new GetAccountsPayableInvoicePagedRequest
                        {
                            Search = new InvoiceSearchRequest
                            {
                                AccountingCompanyId = _accountingCompanyId,
                                InvoiceStatusCodeId = _invoiceCategoryToSearch.Value.GetKeyValue(),
                                IsFetchAccounts = _isFetchAccounts

                            },
                            IsFuturePostedVouchers = _isFuturePosted,
                            IsInterCompany = _isInterCompany
                            

                        }), token);

                        if (data?.Result != null)
                        {
                               // Future-posted rows get the selection callback and false; other
                               // rows get no callback and the intercompany flag, with null treated
                               // as false.
                               if (_isFuturePosted)
                            {
                                var vms = data.Result.Select(item =>
                                 new AvailableForPostingWrapper(item, NavigationContext, OnPaymentsOnHoldSelectionChanged,item.PostingValidationErrors, _isEntity,false));
                                return new ScrollResult<List<AvailableForPostingWrapper>>(vms.ToList(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                            }
                            else
                            {
                                var vms = data.Result.Select(item =>
                                 new AvailableForPostingWrapper(item, NavigationContext, null,item.PostingValidationErrors, _isEntity, _isInterCompany.HasValue?_isInterCompany.Value:false));
                                return new ScrollResult<List<AvailableForPostingWrapper>>(vms.ToList(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                            }
                        }
                    }
                    catch (OperationCanceledException)
                    {
                        // throw this is bad cause throw bugged grid pagination
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }
            }
            // Reached when the preconditions fail, the service returns no result, or the request
            // was cancelled.
            return ScrollResult<List<AvailableForPostingWrapper>>.EmptyResult();
        }
        /// <summary>
        /// The owner is notified before the totals change. For example, selected items of 100 and
        /// 50 in one currency give 150 with that currency id. If a third item is in another
        /// currency, or any selected item has no entity, the total becomes 0 and the currency id
        /// null.
        /// </summary>
        protected override void OnSelectedItemsChanged(IEnumerable<AvailableForPostingWrapper> items)
        {
            OnPaymentsOnHoldSelectionChanged();
            if (Items != null)
            {
                var firstItem = SelectedItems.FirstOrDefault();
                if (firstItem != null && SelectedItems.Any(x => x.Entity == null || (x.Entity != null && x.Entity.CurrencyId != firstItem.Entity.CurrencyId)))
                {
                    SelectedCurrencyTotalBalance = 0;
                    SelectedCurrencyTotalBalanceCurrId = null;
                }
                else
                {
                    // With no selection, firstItem is null, so this branch runs and sets the total
                    // to 0 and the currency id to null.
                    SelectedCurrencyTotalBalance = SelectedItemCount > 0 ? SelectedItems.Sum(x => x.Entity.Amount) : 0;
                    SelectedCurrencyTotalBalanceCurrId = firstItem?.Entity?.CurrencyId;
                }
            }
            base.OnSelectedItemsChanged(items);
        }

        private void OnPaymentsOnHoldSelectionChanged()
        {
            _onSelected?.Invoke();
        }

        protected override void OnCollectionRangeChanged(System.Collections.Specialized.NotifyCollectionChangedAction action, List<AvailableForPostingWrapper> items)
        {
            // The preselected voucher is applied once, on the first range change after which a
            // loaded item carries that voucher number; later pages leave the selection alone.
            if (_selectedVoucher != null && Items.Any() && Items.ToList().Where(x => x.Entity.VoucherNumber == _selectedVoucher).Any())
                {
                // ForPaymentDocs sets the single SelectedItem; other categories set the wrapper's
                // own IsSelected flag instead.
                if (_invoiceCategoryToSearch.Value == InvoiceStatusCategory.ForPaymentDocs)
                {
                    SelectedItem = Items.ToList().Where(x => x.Entity.VoucherNumber == _selectedVoucher).FirstOrDefault();
                }
                else
                {
                    Items.ToList().Where(x => x.Entity.VoucherNumber == _selectedVoucher).FirstOrDefault().IsSelected = true;
                }
                // Clearing the voucher stops later pages and range changes from reselecting it.
                _selectedVoucher = null;
            }
            base.OnCollectionRangeChanged(action, items);
        }
        public override void Cleanup()
        {
            // Releasing the callback means selection changes after cleanup no longer call into the
            // owner.
            _onSelected = null;
            base.Cleanup();
        }
    }
}
