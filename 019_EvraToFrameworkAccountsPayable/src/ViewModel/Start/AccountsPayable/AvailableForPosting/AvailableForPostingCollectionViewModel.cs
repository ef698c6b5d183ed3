/*
 * Loads accounts payable invoices for one accounting company and one invoice status category into
 * a paged, selectable list, and tracks the total amount of the selected invoices when they share a
 * currency. The base scroll collection calls GetItems to fetch each page, and each result is
 * wrapped in an AvailableForPostingWrapper. Each time loaded items change,
 * OnCollectionRangeChanged selects the requested voucher again and marks the invoices listed in
 * NonProcessedInvoices. Each selection change runs the caller's callback and then recalculates the
 * total. Cleanup releases the callback and the NonProcessedInvoices list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Specialized;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AvailableForPosting
{
    public class AvailableForPostingCollectionViewModel : BaseScrollCollection<AvailableForPostingWrapper>
    {
        bool _isForEntity;
        bool _isFetchAccounts;
        string _accountingCompanyId;
        private Action _onSelected;
        private InvoiceStatusCategory? _invoiceCategoryToSearch;
        /// <summary>
        /// Set from outside; on every range change, loaded items whose voucher number matches an
        /// entry here are marked as selected. Null or empty marks nothing.
        /// </summary>
        public List<AvailableForPostingWrapper> NonProcessedInvoices;
        private decimal _selectedCurrencyTotalBalance;
        private string? _selectedCurrencyTotalBalanceCurrId;
        private RelayCommand? _refreshCommand;
        #region Data Properties

        /// <summary>
        /// Sum of Amount over the selected items when they all share the first item's currency;
        /// otherwise zero.
        /// </summary>
        public decimal SelectedCurrencyTotalBalance
        {
            get => _selectedCurrencyTotalBalance;
            set => Set(() => SelectedCurrencyTotalBalance, ref _selectedCurrencyTotalBalance, value);
        }
        public string? SelectedCurrencyTotalBalanceCurrId
        {
            get => _selectedCurrencyTotalBalanceCurrId;
            set => Set(() => SelectedCurrencyTotalBalanceCurrId, ref _selectedCurrencyTotalBalanceCurrId, value);
        }
        #endregion
        private string? _selectedVoucher = null;
        /// <summary>
        /// Uses the design navigation context, a fixed company and the Fully_Approved category, and
        /// loads at once through Refresh.
        /// </summary>
        public AvailableForPostingCollectionViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), false)
        {
            _accountingCompanyId = "TQAH";
            _invoiceCategoryToSearch = InvoiceStatusCategory.Fully_Approved;
            Refresh();
        }

        /// <summary>
        /// Unlike the parameterless constructor, this one does not call Refresh; it turns AutoPage
        /// on so the base collection loads pages itself.
        /// </summary>
        public AvailableForPostingCollectionViewModel(INavigationContext context, string accountingCompanyId, bool isfetchAccounts, Action selectionChangeAction, InvoiceStatusCategory invoiceStatus, string selectedVoucher, bool isForEntity) : base(context, false)
        {
            _isForEntity = isForEntity;
            _accountingCompanyId = accountingCompanyId;
            _onSelected = selectionChangeAction;
            _invoiceCategoryToSearch = invoiceStatus;
            AutoPage = true;
            _selectedVoucher = selectedVoucher;
            _isFetchAccounts = isfetchAccounts;
        }

        protected override async Task<ScrollResult<List<AvailableForPostingWrapper>>> GetItems(PagedRequest request,
           CancellationToken token)
        {
            // Without a company id or a category no request is sent and an empty result is
            // returned.
            if (!string.IsNullOrEmpty(_accountingCompanyId) && _invoiceCategoryToSearch != null)
            {
                if (_isForEntity)
                {
                    // Entity lists overwrite the caller's page size on the passed request object,
                    // so each call asks for up to 1000 rows.
                    request.PageSize = 1000;
                }
               
                // The paging values from request travel with the search; future posted vouchers
                // are excluded.
                var data = await VMService.DataService.AccountsServiceCoreAPI.GetAccountsPayableInvoicePaged(new CorePagedRequest<GetAccountsPayableInvoicePagedRequest>(request, new GetAccountsPayableInvoicePagedRequest
                {
                    Search = new InvoiceSearchRequest
                    {
                        AccountingCompanyId = _accountingCompanyId,
                        InvoiceStatusCodeId = _invoiceCategoryToSearch.Value.GetKeyValue(),
                        IsFetchAccounts = _isFetchAccounts
                    },
                    IsFuturePostedVouchers = false
                }), token);
                // A null response or a null Result falls through to the empty result below.
                if (data?.Result != null)
                {
                    IEnumerable<AvailableForPostingWrapper> vms = data.Result.Select(item => new AvailableForPostingWrapper(item, NavigationContext,null,item.PostingValidationErrors,_isForEntity, false));
                    return new ScrollResult<List<AvailableForPostingWrapper>>(vms.ToList(), data.TotalPages,
                        data.TotalRecords, data.PageSize, data.PageNumber);
                }
            }
            return ScrollResult<List<AvailableForPostingWrapper>>.EmptyResult();
        }
        protected override void OnSelectedItemsChanged(IEnumerable<AvailableForPostingWrapper> items)
        {
         
            // The callback runs before the totals below are updated, so it still sees the previous
            // total and currency.
            if (_onSelected != null)
            {
                _onSelected();
            }
            if(Items != null)
            {
                var firstItem = SelectedItems.FirstOrDefault();
                // Any selected item without an entity, or with a different currency, voids the
                // total: USD 100 and USD 50 give 150 USD, but USD 100 and EUR 50 give 0 with no
                // currency.
                if (firstItem is not null && SelectedItems.Any(x => x.Entity == null || x.Entity?.CurrencyId != firstItem.Entity?.CurrencyId))
                {
                    SelectedCurrencyTotalBalance = decimal.Zero;
                    SelectedCurrencyTotalBalanceCurrId = null;
                }
                else
                {
                    // The null-forgiving Entity access relies on the check above having ruled out
                    // null entities whenever a first item exists.
                    SelectedCurrencyTotalBalance = SelectedItemCount > 0 ? SelectedItems.Sum(x => x.Entity!.Amount) : decimal.Zero;
                    SelectedCurrencyTotalBalanceCurrId = firstItem?.Entity?.CurrencyId;
                }
               
            }
           
            base.OnSelectedItemsChanged(items);

       
    
    }
        protected override void OnCollectionRangeChanged(NotifyCollectionChangedAction action, List<AvailableForPostingWrapper> items)
        {
            // Runs on every range change, so the preselected voucher is selected again after each
            // page load or reset.
            if (_selectedVoucher != null && Items.Any() && Items.ToList().Where(x => x.Entity?.VoucherNumber == _selectedVoucher).Any())
            {
                SelectedItem = Items.ToList().Where(x => x.Entity?.VoucherNumber == _selectedVoucher).FirstOrDefault();
            }

            if (Items.Any() && NonProcessedInvoices is not null && NonProcessedInvoices.Any())
            {
                // Selection is matched by voucher number, because the wrappers in
                // NonProcessedInvoices are separate objects from the loaded items.
                MarkSelectedItems(new(Items.Where(x => NonProcessedInvoices.Where(y=>x.Entity?.VoucherNumber == y.Entity?.VoucherNumber).Any()).ToList()));
                
                // Raised explicitly so that bindings to SelectedItems pick up the marked items.
                RaisePropertyChanged(() => this.SelectedItems);
            }

            base.OnCollectionRangeChanged(action, items);
        }

        /// <summary>
        /// Drops the callback and clears the non-processed list so that no further selection
        /// handling reaches the caller.
        /// </summary>
        public override void Cleanup()
        {
            _onSelected = null;
            if (NonProcessedInvoices is not null)
            {
                NonProcessedInvoices.Clear();
                NonProcessedInvoices = null;
            }

            _refreshCommand = null;
            base.Cleanup();
        }
    }
}
