/*
 * Pages of payables invoices, wrapped as AvailableForPostingWrapper rows, into a scroll collection
 * that loads further pages automatically. GetItems combines each page request with SearchRequest
 * and calls GetPFSelectPaymentDetails. It may also record the functional currency of the results.
 * On every selection change, the caller's callback runs and a balance total is recomputed for
 * selected rows that share one currency. When rows arrive, a voucher passed to the constructor is
 * selected once. Until SearchRequest is assigned, every page comes back empty.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

#nullable disable
namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SelectionForPayment
{
    public class PFPaymentCollectionViewModel : BaseScrollCollection<AvailableForPostingWrapper>
    {
        private bool? _isInterCompany;
        private readonly bool _isFuturePosted;
        private Action _onSelected;
        private InvoiceStatusCategory? _invoiceCategoryToSearch;
        private bool _isInvoiceTab;
        private decimal _selectedCurrencyTotalBalance;
        private string _selectedCurrencyTotalBalanceCurrId;
        private AccountsPayableInvoiceRequest _searchRequest;
        private string _funCurr;
        private string _selectedVoucher;

        public decimal SelectedCurrencyTotalBalance
        {
            get => this._selectedCurrencyTotalBalance;
            set => this.Set<decimal>((Expression<Func<decimal>>) (() => this.SelectedCurrencyTotalBalance), ref this._selectedCurrencyTotalBalance, value);
        }

        public string SelectedCurrencyTotalBalanceCurrId
        {
            get => this._selectedCurrencyTotalBalanceCurrId;
            set => this.Set<string>((Expression<Func<string>>) (() => this.SelectedCurrencyTotalBalanceCurrId), ref this._selectedCurrencyTotalBalanceCurrId, value);
        }

        public AccountsPayableInvoiceRequest SearchRequest
        {
            get => this._searchRequest;
            set => this.Set<AccountsPayableInvoiceRequest>((Expression<Func<AccountsPayableInvoiceRequest>>) (() => this.SearchRequest), ref this._searchRequest, value);
        }

        public string FunCurr
        {
            get => this._funCurr;
            set => this.Set<string>((Expression<Func<string>>) (() => this.FunCurr), ref this._funCurr, value);
        }

        /// <summary>
        /// The parameterless constructor uses a design-time context with the OnHold category and
        /// refreshes at once. Because SearchRequest is still null at that point, this load yields
        /// an empty result.
        /// </summary>
        public PFPaymentCollectionViewModel()
          : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), false)
        {
            this._invoiceCategoryToSearch = new InvoiceStatusCategory?(InvoiceStatusCategory.OnHold);
            this.Refresh();
        }

        /// <summary>
        /// Every constructor sets _invoiceCategoryToSearch, so the later uses of .Value on it have
        /// a value to read.
        /// </summary>
        public PFPaymentCollectionViewModel(
          INavigationContext context,
          Action selectionChangeAction,
          InvoiceStatusCategory invoiceStatus,
          bool isFuturePosted,
          string selectedVoucher,
          bool? isInterCompany,
          bool isEntity,
          bool isInvoiceTab)
          : base(context, false)
        {
            this._isInvoiceTab = isInvoiceTab;
            this._onSelected = selectionChangeAction;
            this._invoiceCategoryToSearch = new InvoiceStatusCategory?(invoiceStatus);
            this._isFuturePosted = isFuturePosted;
            this._selectedVoucher = selectedVoucher;
            this._isInterCompany = isInterCompany;
            this.AutoPage = true;
        }

        protected override async Task<ScrollResult<List<AvailableForPostingWrapper>>> GetItems(
          PagedRequest request,
          CancellationToken token)
        {
            // A missing SearchRequest, a cancelled call and a null response or result all fall
            // through to the empty result below. Exceptions other than cancellation propagate.
            if (this.SearchRequest != null && this._invoiceCategoryToSearch.HasValue)
            {
                try
                {
                    // This writes into the shared SearchRequest object on every page fetch, so the
                    // invoice-tab flag passed at construction always overrides any InvoiceType the
                    // caller set.
                    this.SearchRequest.InvoiceType = this._isInvoiceTab;
                    PagedResponse<List<AccountsPayableInvoice>> data = await this.VMService.DataService.AccountsServiceCoreAPI.GetPFSelectPaymentDetails(new CorePagedRequest<AccountsPayableInvoiceRequest>(request, this.SearchRequest), token);
                    if (data != null && data.Result != null)
                    {
                        // Each wrapper gets OnPaymentsOnHoldSelectionChanged as its callback and
                        // the invoice's own posting validation errors. The projection is lazy, so
                        // the wrappers are built when vms is enumerated below.
                        IEnumerable<AvailableForPostingWrapper> vms = ((IEnumerable<AccountsPayableInvoice>) data.Result).Select<AccountsPayableInvoice, AvailableForPostingWrapper>((Func<AccountsPayableInvoice, AvailableForPostingWrapper>) (item => new AvailableForPostingWrapper(item, this.NavigationContext, new Action(this.OnPaymentsOnHoldSelectionChanged), item.PostingValidationErrors, false, false)));
                        // FunCurr is taken from the first row of the page, and only when the
                        // request has an InputId, no MenuItem, and that first row has a non-null
                        // functional currency; otherwise the previous FunCurr is kept.
                        if (this.SearchRequest.InputId != null && !this.SearchRequest.MenuItem.HasValue && vms.Select<AvailableForPostingWrapper, string>((Func<AvailableForPostingWrapper, string>) (x => x.Entity.FunctionalCurrency)).FirstOrDefault<string>() != null)
                            this.FunCurr = vms.Select<AvailableForPostingWrapper, string>((Func<AvailableForPostingWrapper, string>) (x => x.Entity.FunctionalCurrency)).FirstOrDefault<string>().ToString();
                        // The server's paging figures are passed through unchanged, so the base
                        // collection can decide whether more pages remain.
                        return new ScrollResult<List<AvailableForPostingWrapper>>(vms.ToList<AvailableForPostingWrapper>(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                    }
                }
                catch (OperationCanceledException)
                {
                }
            }
            return ScrollResult<List<AvailableForPostingWrapper>>.EmptyResult();
        }

        protected override void OnSelectedItemsChanged(IEnumerable<AvailableForPostingWrapper> items)
        {
            // The owner's callback runs before the totals are recomputed, so the owner sees
            // SelectedCurrencyTotalBalance from before this change.
            this.OnPaymentsOnHoldSelectionChanged();
            if (this.Items != null)
            {
                AvailableForPostingWrapper firstItem = this.SelectedItems.FirstOrDefault<AvailableForPostingWrapper>();
                // If any selected row lacks an entity, or has a currency different from the first
                // selected row, the total becomes 0 and the currency null. For example, USD 100 +
                // USD 50 gives 150 USD, but adding a EUR 20 row gives 0 and null. A first row with
                // a null entity matches its own x.Entity == null test, so it takes this branch.
                if (firstItem != null && this.SelectedItems.Any<AvailableForPostingWrapper>((Func<AvailableForPostingWrapper, bool>) (x => (object) x.Entity == null || (object) x.Entity != null && x.Entity.CurrencyId != firstItem.Entity.CurrencyId)))
                {
                    this.SelectedCurrencyTotalBalance = 0M;
                    this.SelectedCurrencyTotalBalanceCurrId = (string) null;
                }
                else
                {
                    // The total is the sum of Entity.Amount over every selected row; with no
                    // selection it is 0.
                    this.SelectedCurrencyTotalBalance = this.SelectedItemCount > 0 ? this.SelectedItems.Sum<AvailableForPostingWrapper>((Func<AvailableForPostingWrapper, Decimal>) (x => x.Entity.Amount)) : 0M;
                    // The currency comes from the first selected row, or is null when nothing is
                    // selected.
                    this.SelectedCurrencyTotalBalanceCurrId = !(firstItem != null && (object) firstItem.Entity != null) ? (string) null : firstItem.Entity.CurrencyId;
                }
            }
            base.OnSelectedItemsChanged(items);
        }

        private void OnPaymentsOnHoldSelectionChanged()
        {
            if (this._onSelected == null)
                return;
            this._onSelected();
        }

        protected override void OnCollectionRangeChanged(
          NotifyCollectionChangedAction action,
          List<AvailableForPostingWrapper> items)
        {
            // Once rows arrive, a voucher passed in by the caller is brought into view once, when it
            // is on the loaded pages; later pages are checked again as they load until it is found.
            if (this._selectedVoucher != null && this.Items.Any<AvailableForPostingWrapper>() && ((IEnumerable<AvailableForPostingWrapper>) this.Items.ToList<AvailableForPostingWrapper>()).Where<AvailableForPostingWrapper>((Func<AvailableForPostingWrapper, bool>) (x => x.Entity.VoucherNumber == this._selectedVoucher)).Any<AvailableForPostingWrapper>())
            {
                // For the OnHold category the voucher becomes the single SelectedItem. For other
                // categories its row is only flagged IsSelected, which keeps any rows already
                // selected.
                if (this._invoiceCategoryToSearch.Value == InvoiceStatusCategory.OnHold)
                    this.SelectedItem = ((IEnumerable<AvailableForPostingWrapper>) this.Items.ToList<AvailableForPostingWrapper>()).Where<AvailableForPostingWrapper>((Func<AvailableForPostingWrapper, bool>) (x => x.Entity.VoucherNumber == this._selectedVoucher)).FirstOrDefault<AvailableForPostingWrapper>();
                else
                    ((IEnumerable<AvailableForPostingWrapper>) this.Items.ToList<AvailableForPostingWrapper>()).Where<AvailableForPostingWrapper>((Func<AvailableForPostingWrapper, bool>) (x => x.Entity.VoucherNumber == this._selectedVoucher)).FirstOrDefault<AvailableForPostingWrapper>().IsSelected = true;
                // Clearing the voucher makes later range changes skip the search entirely.
                this._selectedVoucher = (string) null;
            }
            base.OnCollectionRangeChanged(action, items);
        }

        public override void Cleanup()
        {
            // The owner's callback is dropped before base cleanup, so no selection change during
            // teardown calls back into the owner.
            this._onSelected = (Action) null;
            base.Cleanup();
        }
    }
}
