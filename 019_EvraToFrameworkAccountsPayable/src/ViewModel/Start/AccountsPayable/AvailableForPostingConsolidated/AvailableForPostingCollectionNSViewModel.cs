/*
 * Shows a paged, scrolling list of accounts-payable invoices for one accounting company and one
 * invoice status category, fetched from the finance API one page at a time. GetItems builds each
 * request from the state given to the constructor and wraps every returned invoice. As pages
 * arrive, OnCollectionRangeChanged selects the invoice matching the requested voucher number and
 * re-marks as selected any loaded invoice whose voucher is in NonProcessedInvoices. Each selection
 * change runs the supplied callback and recomputes a selected total, which is kept only while all
 * selected invoices share one currency.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Data;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AvailableForPostingConsolidated
{
    public class AvailableForPostingCollectionNSViewModel : BaseScrollCollection<AvailableForPostingWrapper>
    {
        private bool _isFetchAccounts;
        private string _accountingCompanyId;
        private Action _onSelected;
        private InvoiceStatusCategory? _invoiceCategoryToSearch;
        /// <summary>
        /// Public list that callers assign; loaded items are matched to it by voucher number, and a
        /// null or empty list re-marks nothing.
        /// </summary>
        public List<AvailableForPostingWrapper> NonProcessedInvoices;
        private decimal _selectedCurrencyTotalBalance;
        private string _selectedCurrencyTotalBalanceCurrId;
        public decimal SelectedCurrencyTotalBalance
        {
            get
            {
                return _selectedCurrencyTotalBalance;
            }
            set
            {
                Set(() => SelectedCurrencyTotalBalance, ref _selectedCurrencyTotalBalance, value);
            }
        }
        public string SelectedCurrencyTotalBalanceCurrId
        {
            get
            {
                return _selectedCurrencyTotalBalanceCurrId;
            }
            set
            {
                Set(() => SelectedCurrencyTotalBalanceCurrId, ref _selectedCurrencyTotalBalanceCurrId, value);
            }
        }
        private string _selectedVoucher = null;
        /// <summary>
        /// Design-time constructor: no accounting company id is set, so GetItems returns an empty
        /// result without calling the API.
        /// </summary>
        public AvailableForPostingCollectionNSViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), false)
        {
            _invoiceCategoryToSearch = InvoiceStatusCategory.NotPosted;
            Refresh();
        }

        /// <summary>
        /// A non-null selectedVoucher makes that voucher become SelectedItem once a loaded page
        /// contains it.
        /// </summary>
        public AvailableForPostingCollectionNSViewModel(INavigationContext context, string accountingCompanyId, bool isfetchAccounts, Action selectionChangeAction, InvoiceStatusCategory invoiceStatus, string selectedVoucher = null)
            : base(context, false)
        {
            _accountingCompanyId = accountingCompanyId;
            _onSelected = selectionChangeAction;
            _invoiceCategoryToSearch = invoiceStatus;
            AutoPage = true;
            _selectedVoucher = selectedVoucher;
            _isFetchAccounts = isfetchAccounts;
        }

        protected override async Task<ScrollResult<List<AvailableForPostingWrapper>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // Both the company id and the status category are required; if either is missing, no
            // request is sent and the empty result below is returned.
            if (!string.IsNullOrEmpty(_accountingCompanyId) && _invoiceCategoryToSearch != null)
            {
                PagedResponse<List<AccountsPayableInvoice>> response = null;
                var apiRequest = new GetAccountsPayableInvoicePagedRequest
                {
                    Search = new InvoiceSearchRequest
                    {
                        AccountingCompanyId = _accountingCompanyId,
                        InvoiceStatusCodeId = ((InvoiceStatusCategory)_invoiceCategoryToSearch).GetKeyValue(),
                        IsFetchAccounts =_isFetchAccounts
                    },
                    PagedRequest = new PagedRequest
                    {
                        PageNumber = request.PageNumber,
                        PageSize = request.PageSize
                    },
                    IsFuturePostedVouchers = false
                };
                // Busy is raised before the call and cleared in the finally block, so the
                // indicator is reset after success, failure or cancellation alike.
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.SSFinanceAPI.GetAccountsPayableInvoicePaged(apiRequest, token);
                    // A null response or a null Result falls through to the empty result at the
                    // end.
                    if (response != null && response.Result != null)
                    {
                        // Posting validation errors from each invoice are passed into its wrapper.
                        var vms = response.Result.Select(item => new AvailableForPostingWrapper(item, NavigationContext, null, item.PostingValidationErrors, false)).ToList();
                        return new ScrollResult<List<AvailableForPostingWrapper>>(vms.ToList(), response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
                    }
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            // Also reached after a cancelled fetch, because OperationCanceledException is
            // swallowed, so the caller gets an empty page instead of an exception.
            return ScrollResult<List<AvailableForPostingWrapper>>.EmptyResult();
        }

        protected override void OnSelectedItemsChanged(IEnumerable<AvailableForPostingWrapper> items)
        {
            // The callback runs before the totals are recomputed, so it sees the previous total
            // values.
            if (_onSelected != null)
                _onSelected();
            if (Items != null)
            {
                var firstItem = SelectedItems.FirstOrDefault();
                // Mixed currencies void the total; for example, USD 100 and EUR 50 selected
                // together give 0 with no currency id, as does any selected wrapper without an
                // entity.
                if (firstItem != null && SelectedItems.Any(x => x.Entity == null || (x.Entity != null && x.Entity.CurrencyId != firstItem.Entity.CurrencyId)))
                {
                    SelectedCurrencyTotalBalance = 0;
                    SelectedCurrencyTotalBalanceCurrId = null;
                }
                else
                {
                    // Single currency: selections of USD 100 and USD 25.50 give 125.50 with
                    // currency USD; an empty selection gives 0 and a null currency.
                    SelectedCurrencyTotalBalance = this.SelectedItemCount > 0 ? SelectedItems.Sum(x => x.Entity.Amount) : 0;
                    SelectedCurrencyTotalBalanceCurrId = firstItem != null && firstItem.Entity != null ? firstItem.Entity.CurrencyId : null;
                }
            }
            base.OnSelectedItemsChanged(items);
        }

        protected override void OnCollectionRangeChanged(NotifyCollectionChangedAction action, List<AvailableForPostingWrapper> items)
        {
            // Runs on every range change, so the requested voucher is selected on whichever page
            // first contains it.
            if (_selectedVoucher != null && Items.Any() && Items.ToList().Where(x => x.Entity.VoucherNumber == _selectedVoucher).Any())
            {
                SelectedItem = Items.ToList().Where(x => x.Entity.VoucherNumber == _selectedVoucher).FirstOrDefault();
            }
            if (Items.Any() && NonProcessedInvoices != null && NonProcessedInvoices.Any())
            {
                // Marks every loaded item whose voucher number appears in NonProcessedInvoices,
                // then raises a change notification for SelectedItems so bindings refresh.
                MarkSelectedItems(new ObservableCollection<AvailableForPostingWrapper>(Items.Where(x => NonProcessedInvoices.Where(y => x.Entity.VoucherNumber == y.Entity.VoucherNumber).Any())));
                RaisePropertyChanged(() => this.SelectedItems);
            }
            // The base handler runs after the selection changes above.
            base.OnCollectionRangeChanged(action, items);
        }
        public override void Cleanup()
        {
            // Clearing the callback means selection changes after cleanup notify no one.
            _onSelected = null;
            if (NonProcessedInvoices != null)
            {
                NonProcessedInvoices.Clear();
                NonProcessedInvoices = null;
            }
            base.Cleanup();
        }
    }
}
