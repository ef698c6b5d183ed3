/*
 * Pages through post-fixture accounts payable invoices for the posting screen and keeps a running
 * balance of the rows the user selects. The base scroll collection calls GetItems for each page.
 * GetItems sends the current SearchRequest to the accounts service and wraps each returned
 * invoice. When the request names an input but no menu item, the first invoice's functional
 * currency is published in FunCurr. Each selection change first runs the callback given to the
 * constructor, then recomputes SelectedCurrencyTotalBalance and its currency id. Cleanup drops the
 * callback and the request, so later loads come back empty.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Properties;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Threading;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Model.Finance;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixtureAvailableForPosting
{
    public class PFAvailableForPostingCollectionViewModel : BaseScrollCollection<AvailableForPostingWrapper>
    {

        /// <summary>
        /// Holds the action that was called when selecting.
        /// </summary>
        private Action _onSelected;
        /// <summary>
        /// Searching Invoice Category.
        /// </summary>
        private InvoiceStatusCategory? _invoiceCategoryToSearch;

        /// <summary>
        /// Sum of Amount over the selected rows. It is held at zero when those rows do not all
        /// share one currency; see OnSelectedItemsChanged.
        /// </summary>
        private decimal _selectedCurrencyTotalBalance;

        public decimal SelectedCurrencyTotalBalance
        {
            get { return _selectedCurrencyTotalBalance; }
            set { Set(() => SelectedCurrencyTotalBalance, ref _selectedCurrencyTotalBalance, value); }
        }

        /// <summary>
        /// Currency id shared by every selected row, or null when nothing is selected or the
        /// currencies differ.
        /// </summary>
        private string _selectedCurrencyTotalBalanceCurrId;

        public string SelectedCurrencyTotalBalanceCurrId
        {
            get { return _selectedCurrencyTotalBalanceCurrId; }
            set { Set(() => SelectedCurrencyTotalBalanceCurrId, ref _selectedCurrencyTotalBalanceCurrId, value); }
        }
        private InvoiceSearchRequest _searchRequest;

        public InvoiceSearchRequest SearchRequest
        {
            get { return this._searchRequest; }
            set { Set(() => SearchRequest, ref this._searchRequest, value); }
        }

        private string _funCurr;

        public string FunCurr
        {
            get { return _funCurr; }
            set { Set(() => FunCurr, ref _funCurr, value); }
        }

        private string _selectedVoucher = null;


        /// <summary>
        /// With AutoPage on, the base collection fetches further pages itself. No data comes back
        /// until a SearchRequest is assigned, because GetItems returns an empty page while it is
        /// null.
        /// </summary>
        public PFAvailableForPostingCollectionViewModel(INavigationContext context, Action selectionChangeAction, InvoiceStatusCategory invoiceStatus, string selectedVoucher) : base(context, false)
        {
            _onSelected = selectionChangeAction;
            _invoiceCategoryToSearch = invoiceStatus;


            AutoPage = true;
            _selectedVoucher = selectedVoucher;
        }


        protected async override Task<ScrollResult<List<AvailableForPostingWrapper>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // Without a request there is nothing to query, so the service is not called and an
            // empty page is returned.
            if (SearchRequest != null && _invoiceCategoryToSearch != null)
            {
                var data = await VMService.DataService.AccountsServiceCoreAPI.GetPFAccountsPayableInvoicePaged(new Framework.Common.Model.Common.CorePagedRequest<InvoiceSearchRequest>(request, SearchRequest), token);

                if (data != null && data.Result != null)
                {
                    var vms = data.Result.Select(item => new AvailableForPostingWrapper(item, NavigationContext, null, item.PostingValidationErrors, false, false));

                    // FunCurr comes from the first row only. If the request has an input id but
                    // the page is empty or its first currency is null, FunCurr keeps its previous
                    // value rather than being cleared.
                    if (SearchRequest.InputId != null && SearchRequest.MenuItem == null)
                    {
                        if (vms.Select(x => x.Entity.FunctionalCurrency).FirstOrDefault() != null)
                        {
                            FunCurr = vms.Select(x => x.Entity.FunctionalCurrency).FirstOrDefault().ToString();
                        }
                    }
                    else
                    {
                        FunCurr = null;
                    }


                    return new ScrollResult<List<AvailableForPostingWrapper>>(vms.ToList(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                }
                
            }

            return ScrollResult<List<AvailableForPostingWrapper>>.EmptyResult();
        }

        /// <summary>
        /// Called when the selected items have been updated.
        /// </summary>
        protected override void OnSelectedItemsChanged(IEnumerable<AvailableForPostingWrapper> items)
        {
            if (_onSelected != null)
            {
                _onSelected();
            }
            if (Items != null)
            {
                var firstItem = this.SelectedItems.FirstOrDefault();

                // A selected row with no entity, or with a currency other than the first row's,
                // means the amounts cannot be added. For example, USD 100 and USD 50 give 150 with
                // USD, while USD 100 and EUR 50 give 0 with a null currency id.
                if (firstItem != null && this.SelectedItems.Any(x => x.Entity == null || 
                    (x.Entity != null && x.Entity.CurrencyId != firstItem.Entity.CurrencyId)))
                {
                    SelectedCurrencyTotalBalance = 0;
                    SelectedCurrencyTotalBalanceCurrId = null;
                }
                else
                {
                    // When nothing is selected, firstItem is null and this branch runs, giving a
                    // total of 0 and a null currency id.
                    SelectedCurrencyTotalBalance = this.SelectedItemCount > 0 ? this.SelectedItems.Sum(x => x.Entity.Amount) : 0;
                    SelectedCurrencyTotalBalanceCurrId = firstItem != null && firstItem.Entity != null ? firstItem.Entity.CurrencyId : null;
                }
            }
            base.OnSelectedItemsChanged(items);
        }

        public override void Cleanup()
        {
            // Once the callback and the request are cleared, later selection changes notify no one
            // and GetItems returns only empty pages.
            _onSelected = null;
            if (_searchRequest != null)
            {
                SearchRequest = null;
            }
            base.Cleanup();
        }
    }
}
