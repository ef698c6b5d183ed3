/*
 * Loads crew accounts-payable invoices for one accounting company and one invoice status category
 * from the accounts core API, page by page, into a scrolling multi-select collection, wrapping
 * each record in a CrewAccountsPayableInvoiceViewModel. The base collection calls GetItems for
 * each page. OnCollectionRangeChanged then re-selects a preset voucher and any invoices held in
 * NonProcessedInvoices. Each selection change runs the caller's callback and recomputes a selected
 * total, which is filled only while every selected invoice shares one currency. Cleanup drops the
 * non-processed list and the callback.
 */
namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable
{
    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;
    using EvraTo.Framework.Common.Model.Accounts;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.Linq;
    using System;
    using System.Threading.Tasks;
    using System.Threading;
    using InvoiceSearchRequest = EvraTo.Framework.Common.Model.Finance.InvoiceSearchRequest;

    public class CrewAvailableForPostingCollectionViewModel : BaseScrollCollection<CrewAccountsPayableInvoiceViewModel>
    {
        private Action _onSelectedItemChange;
        private bool _isFetchAccounts;
        /// <summary>
        /// Sent to the service as IsFuturePostedVouchers, and also decides whether item view models
        /// get the on-hold selection callback.
        /// </summary>
        private readonly bool _isFuturePosted;
        private string _accountingCompanyId;
        /// <summary>
        /// While this is null, GetItems sends no request and returns an empty result.
        /// </summary>
        private InvoiceStatusCategory? _invoiceCategoryToSearch;
        /// <summary>
        /// Set from outside; after each load, loaded items whose VoucherNumber matches an entry
        /// here are marked selected. Cleanup clears it and sets it to null.
        /// </summary>
        public List<CrewAccountsPayableInvoiceViewModel> NonProcessedInvoices;

        #region Bindig Properties

        private decimal _selectedCurrencyTotalBalance;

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

        private string _selectedCurrencyTotalBalanceCurrId;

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

        /// <summary>
        /// Voucher number to select automatically once a loaded item carries it; null turns this
        /// off.
        /// </summary>
        private string _selectedVoucher = null;
        #endregion

        /// <summary>
        /// Designer-only constructor: sample company and category are filled in and a refresh runs
        /// only when IsInDesignMode is true, so the loading code can run in the designer.
        /// </summary>
        public CrewAvailableForPostingCollectionViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), false)
        {
            if (IsInDesignMode)
            {
                _accountingCompanyId = "TQAH";
                _invoiceCategoryToSearch = InvoiceStatusCategory.ToVoucher;
                Refresh();
            }
        }

        public CrewAvailableForPostingCollectionViewModel(INavigationContext context, string accountingCompanyId, bool isfetchAccounts, Action selectionChangeAction, InvoiceStatusCategory invoiceStatus, string selectedVoucher, bool isFuturePosted) : base(context, false)
        {
            _accountingCompanyId = accountingCompanyId;
            _isFetchAccounts = isfetchAccounts;
            _onSelectedItemChange = selectionChangeAction;
            _invoiceCategoryToSearch = invoiceStatus;
            _selectedVoucher = selectedVoucher;
            _isFuturePosted = isFuturePosted;
            AutoPage = true;
        }

        protected override async Task<ScrollResult<List<CrewAccountsPayableInvoiceViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // Both filters are required; if either is missing, the method goes straight to the
            // empty result.
            if (!string.IsNullOrEmpty(_accountingCompanyId) && _invoiceCategoryToSearch != null)
            {
                // Paired with RemoveIsBusy in the finally block, so the busy count is released on
                // success, cancellation or any exception.
                AddIsBusy();
                try
                {
                    var invoiceRequest = new InvoiceSearchRequest()
                    {
                        AccountingCompanyId = _accountingCompanyId,
                        InvoiceStatusCodeId = EnumsHelper.GetKeyValue(_invoiceCategoryToSearch.Value),
                        IsFetchAccounts = _isFetchAccounts
                    };

                    // The base collection's paging request is wrapped together with the search
                    // filters, and the page numbers from the response are passed back unchanged in
                    // the ScrollResult.
                    var data = await VMService.DataService.AccountsServiceCoreAPI.GetCrewAccountsPayableInvoicePaged(new CorePagedRequest<GetCrewAccountsPayableInvoicePagedRequest>(request, new GetCrewAccountsPayableInvoicePagedRequest()
                    {
                        SearchRequest = invoiceRequest,
                        IsFuturePostedVouchers = _isFuturePosted
                    }), token);

                    if (data != null && data.Result != null)
                    {
                        // Future-posted and on-hold invoices get OnPaymentsOnHoldSelectionChanged,
                        // so selection changes made inside an item reach the caller. Other
                        // categories pass null and get no such callback.
                        if (_isFuturePosted || _invoiceCategoryToSearch == InvoiceStatusCategory.OnHold)
                        {
                            var futurePosteditems = data.Result.Select(item => new CrewAccountsPayableInvoiceViewModel(item, NavigationContext,OnPaymentsOnHoldSelectionChanged, item.PostingValidationErrors));
                            return new ScrollResult<List<CrewAccountsPayableInvoiceViewModel>>(futurePosteditems.ToList(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                        }
                        else
                        {
                            var vms = data.Result.Select(item => new CrewAccountsPayableInvoiceViewModel(item, NavigationContext, null, item.PostingValidationErrors));
                            return new ScrollResult<List<CrewAccountsPayableInvoiceViewModel>>(vms.ToList(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                        }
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

            // Reached when a filter is missing, the response or its Result is null, or the request
            // was canceled. Other exceptions propagate once the busy count is released.
            return ScrollResult<List<CrewAccountsPayableInvoiceViewModel>>.EmptyResult();
        }

        protected override void OnSelectedItemsChanged(IEnumerable<CrewAccountsPayableInvoiceViewModel> items)
        {
            // The caller's callback runs before the totals below are recalculated.
            if (_onSelectedItemChange != null)
            {
                _onSelectedItemChange();
            }

            if (Items != null)
            {
                var firstItem = SelectedItems.FirstOrDefault();
                // A selected item with no Entity, or a currency that differs from the first
                // item's, zeroes the total and clears the currency. When the first item has no
                // Entity, the check is true at that item, so its CurrencyId is never read.
                if (firstItem != null && SelectedItems.Any(x => x.Entity == null ||
                                                               (x.Entity != null && x.Entity.CurrencyId != firstItem.Entity.CurrencyId)))
                {
                    SelectedCurrencyTotalBalance = 0.00m;
                    SelectedCurrencyTotalBalanceCurrId = null;
                }
                else
                {
                    // Example: USD 100 and USD 50 selected give 150 with "USD". Adding a EUR
                    // invoice takes the branch above and gives 0 with null. An empty selection
                    // gives 0.
                    SelectedCurrencyTotalBalance = SelectedItemCount > 0 ? (SelectedItems.Sum(x => x.Entity.Amount)) : 0.00m;
                    SelectedCurrencyTotalBalanceCurrId = firstItem != null && firstItem.Entity != null ? firstItem.Entity.CurrencyId : null;
                }
            }

            base.OnSelectedItemsChanged(items);
        }

        protected override void OnCollectionRangeChanged(NotifyCollectionChangedAction action, List<CrewAccountsPayableInvoiceViewModel> items)
        {
            // Runs after every range change. When the preset voucher is among the loaded items,
            // the first match becomes SelectedItem, so it is picked up from whichever page brings
            // it in.
            if (_selectedVoucher != null && Items.Any() && (Items.ToList().Where(x => x.Entity.VoucherNumber == _selectedVoucher).Any()))
            {
                SelectedItem = (Items.ToList().Where(x => x.Entity.VoucherNumber == _selectedVoucher).FirstOrDefault());
            }
            if (Items.Any() && NonProcessedInvoices != null && NonProcessedInvoices.Any())
            {
                // Marks the loaded items whose voucher numbers appear in NonProcessedInvoices,
                // then raises SelectedItems so bindings refresh.
                MarkSelectedItems(new ObservableCollection<CrewAccountsPayableInvoiceViewModel>(Items.Where(x => NonProcessedInvoices.Where(y => x.Entity.VoucherNumber == y.Entity.VoucherNumber).Any())));
                this.RaisePropertyChanged(() => SelectedItems);
            }

            base.OnCollectionRangeChanged(action, items);
        }

        /// <summary>
        /// Given to item view models in GetItems. It forwards to the caller's callback only; the
        /// selected total is not recalculated here.
        /// </summary>
        private void OnPaymentsOnHoldSelectionChanged()
        {
            if (_onSelectedItemChange != null)
            {
                _onSelectedItemChange();
            }
        }

        /// <summary>
        /// Drops the non-processed list and the callback before the base cleanup, so neither is
        /// used once this collection is disposed.
        /// </summary>
        public override void Cleanup()
        {
            if (NonProcessedInvoices != null)
            {
                NonProcessedInvoices.Clear();
                NonProcessedInvoices = null;
            }
            _onSelectedItemChange = null;
            base.Cleanup();
        }
    }
}
