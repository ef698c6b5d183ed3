/*
 * Lists post-fixture pay runs page by page and drives a PFPayRunInvoicesViewModel that shows the
 * invoices of the selected pay run. Each page request is built from the menu item, a date range
 * cut to whole days and the optional search text, and is sent to the accounts service. The results
 * are wrapped as InvoicePayRunResponseViewModel rows. When a pay run is selected,
 * OnSelectedItemChanged passes it to the detail list, refreshes that list and re-evaluates its
 * View command. Cleanup tears down the detail list before the base collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixturePaid.PostFixturePaidSubTab
{
    public class PFPayRunListViewModel : BaseScrollCollection<InvoicePayRunResponseViewModel>
    {
        private UserMenuItem _menuItem;
        private DateTime _fromDate;
        private DateTime _toDate;
        public int SelectedIndex { get; set; }

        private string _searchedPayRun;
        public string SearchedPayRun
        {
            get { return _searchedPayRun; }
            set { Set(() => SearchedPayRun, ref _searchedPayRun, value); }
        }

        private PFPayRunInvoicesViewModel _payRunInvoiceList;
        public PFPayRunInvoicesViewModel PayRunInvoiceList
        {
            get { return _payRunInvoiceList; }
            set { Set(() => PayRunInvoiceList, ref _payRunInvoiceList, value); }
        }

        /// <summary>
        /// Design-time constructor: uses a design navigation context, fixed sample values (a
        /// single-company menu item, a fixed start date up to the current time, no search text) and
        /// a detail list built with its parameterless constructor.
        /// </summary>
        public PFPayRunListViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), false)
        {
            _menuItem = new UserMenuItem() { UserMenuItemType = UserMenuItemType.PostFixtureRunSummaryByFiltersSingleCompany, OtherIdentifiers = new Dictionary<string, object>() { { "CoyId", "3480" } } };
            _fromDate = DateTime.Parse("2016-01-01");
            _toDate = DateTime.Now;
            SearchedPayRun = null;
            PayRunInvoiceList = new PFPayRunInvoicesViewModel();
        }
        /// <summary>
        /// Runtime constructor: the detail list receives this collection's NavigationContext and
        /// the same menu item.
        /// </summary>
        public PFPayRunListViewModel(INavigationContext context, UserMenuItem menuItem, DateTime fromDate, DateTime toDate, string searchedPayRun)
             : base(context, false)
        {
            _menuItem = menuItem;
            _fromDate = fromDate;
            _toDate = toDate;
            SearchedPayRun = searchedPayRun;

            PayRunInvoiceList = new PFPayRunInvoicesViewModel(NavigationContext, _menuItem);
        }

        protected override async Task<ScrollResult<List<InvoicePayRunResponseViewModel>>> GetItems(PagedRequest request, System.Threading.CancellationToken token)
        {
            // IsInitialLoad is true while a page is being fetched and is set back to false on both
            // the data and the empty return paths.
            IsInitialLoad = true;

            InvoicePayRunFilterRequest filterRequest = new InvoicePayRunFilterRequest();
            filterRequest.MenuItem = _menuItem;
            // Rebuilding each date from its year, month and day drops the time of day, so 14:35 on
            // the 5th becomes midnight on the 5th and the range is sent as whole dates.
            filterRequest.FromDate = new DateTime(_fromDate.Year, _fromDate.Month, _fromDate.Day);
            filterRequest.ToDate = new DateTime(_toDate.Year, _toDate.Month, _toDate.Day);
            filterRequest.SearchText = SearchedPayRun;

            var data = await VMService.DataService.AccountsServiceCoreAPI.GetPFInvoicePayRunNoListPaged(new CorePagedRequest<InvoicePayRunFilterRequest>(request, filterRequest), token);

            if (data != null && data.Result != null)
            {
                var vms = data.Result.Select(item => new InvoicePayRunResponseViewModel(item, NavigationContext)).ToList();

                // Only the first selection is automatic: once a pay run is selected, later pages
                // leave it alone. An empty page yields a null SelectedItem, while SelectedIndex is
                // still set to 0.
                if (SelectedItem == null)
                {
                    SelectedItem = vms.FirstOrDefault();
                    SelectedIndex = 0;
                }

                IsInitialLoad = false;

                return new ScrollResult<List<InvoicePayRunResponseViewModel>>(vms.ToList(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
            }
            IsInitialLoad = false;
            // A null response or a null Result gives an empty page rather than an error.
            return ScrollResult<List<InvoicePayRunResponseViewModel>>.EmptyResult();
        }

        protected override void OnSelectedItemChanged()
        {
            // Nothing is passed on when the selection is cleared or when Cleanup has already
            // dropped the detail list.
            if (SelectedItem != null && PayRunInvoiceList != null)
            {
                PayRunInvoiceList.SelectedPayRunChanged(SelectedItem);

                PayRunInvoiceList.Refresh();

                // The detail list's View command is re-evaluated after the new pay run is handed
                // over and the list is refreshed.
                PayRunInvoiceList.DisplayInvoiceDetailCommand.RaiseCanExecuteChanged();
            }
        }

        public override void Cleanup()
        {
            // The child is cleaned up, emptied and has its OnRefreshComplete callback cleared
            // before the reference is dropped; the base collection is cleaned last.
            if (_payRunInvoiceList != null)
            {
                _payRunInvoiceList.Cleanup();
                _payRunInvoiceList.Clear();
                _payRunInvoiceList.OnRefreshComplete = null;
                _payRunInvoiceList = null;
            }
            base.Cleanup();
        }
    }
}
