/*
 * Pages the pay runs for an accounting company or a user menu item within a date range and an
 * optional search text, and owns a PayRunInvoicesNSViewModel that lists the invoices of the
 * selected pay run. The constructor chosen sets the scope, and the same scope is passed to the
 * child invoice list. When SelectedItem changes, the child receives the pay run, refreshes and
 * re-queries its View command. Cleanup tears down the child before the base cleanup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.Paid.PaidSubTab;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.PaidConsolidated.PaidSubTabConsolidated
{
    public class PayRunListNSViewModel : BaseScrollCollection<InvoicePayRunResponseViewModel>
    {
        private string _coyId;
        private UserMenuItem _menuItem;
        /// <summary>
        /// Only the date parts of both bounds reach the request; GetItems drops the time of day.
        /// </summary>
        private DateTime _fromDate;
        private DateTime _toDate;

        public int SelectedIndex { get; set; }


        private string _searchedPayRun;
        public string SearchedPayRun
        {
            get
            {
                return _searchedPayRun;
            }
            set
            {
                Set(() => SearchedPayRun, ref _searchedPayRun, value);
            }
        }

        /// <summary>
        /// Child list of invoices for the selected pay run; Cleanup cleans it up and releases it.
        /// </summary>
        private PayRunInvoicesNSViewModel _payRunInvoiceList;
        public PayRunInvoicesNSViewModel PayRunInvoiceList
        {
            get
            {
                return _payRunInvoiceList;
            }
            set
            {
                Set(() => PayRunInvoiceList, ref _payRunInvoiceList, value);
            }
        }


        /// <summary>
        /// Design-time instance with a fixed company id and a fixed start date up to now, paired
        /// with a design-time child.
        /// </summary>
        public PayRunListNSViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), enableFirstResultDefaultSelection: false)
        {
            _coyId = "TQAH";
            _menuItem = null;
            _fromDate = DateTime.Parse("2016-01-01");
            _toDate = DateTime.Now;
            SearchedPayRun = null;
            PayRunInvoiceList = new PayRunInvoicesNSViewModel();
        }

        /// <summary>
        /// Company-id scope; the child is built with the same id and isFetchAccounts flag.
        /// </summary>
        public PayRunListNSViewModel(INavigationContext context, string accountingCompanyId, bool isFetchAccounts, DateTime fromDate, DateTime toDate, string searchedPayRun) : base(context, false)
        {
            _coyId = accountingCompanyId;
            _menuItem = null;
            _fromDate = fromDate;
            _toDate = toDate;
            SearchedPayRun = searchedPayRun;
            PayRunInvoiceList = new PayRunInvoicesNSViewModel(NavigationContext, _coyId, isFetchAccounts);
        }

        /// <summary>
        /// Menu-item scope; the child receives the same menu item and derives its company id in the
        /// same way.
        /// </summary>
        public PayRunListNSViewModel(INavigationContext context, UserMenuItem menuItem, bool isFetchAccounts, DateTime fromDate, DateTime toDate, string searchedPayRun) : base(context, false)
        {
            if (menuItem != null)
            {
                if (menuItem.UserMenuItemType == UserMenuItemType.AccountingCompany)
                {
                    _coyId = menuItem.Identifier;
                }
                else
                {
                    _coyId = null;
                }

            }
            _menuItem = menuItem;
            _fromDate = fromDate;
            _toDate = toDate;
            SearchedPayRun = searchedPayRun;
            PayRunInvoiceList = new PayRunInvoicesNSViewModel(NavigationContext, _menuItem, isFetchAccounts);
        }
        protected async override Task<ScrollResult<List<InvoicePayRunResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // IsInitialLoad is true while the request runs and is set back to false on both return
            // paths below.
            IsInitialLoad = true;
            InvoicePayRunNoListPagedRequest filterRequest = new InvoicePayRunNoListPagedRequest()
            {
                FilterRequest = new InvoicePayRunFilterRequest()
                {
                    MenuItem = _menuItem,
                    AccountingCompanyId = _coyId,
                    FromDate = new DateTime(_fromDate.Year, _fromDate.Month, _fromDate.Day),
                    ToDate = new DateTime(_toDate.Year, _toDate.Month, _toDate.Day),
                    SearchText = string.IsNullOrEmpty(SearchedPayRun) ? "" : SearchedPayRun
                },
                PageRequest = request
            };

            var data = await VMService.DataService.SSFinanceAPI.GetInvoicePayRunNoListPaged(filterRequest, token);
            if (data != null)
            {
                if (data.Result != null)
                {
                    // Each pay-run contract is wrapped in its own view model before the page is
                    // returned.
                    IEnumerable<InvoicePayRunResponseViewModel> vms = data.Result.Select((item) => new InvoicePayRunResponseViewModel(item, NavigationContext));
                    IsInitialLoad = false;
                    return new ScrollResult<List<InvoicePayRunResponseViewModel>>(vms.ToList(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                }
            }

            IsInitialLoad = false;
            return ScrollResult<List<InvoicePayRunResponseViewModel>>.EmptyResult();
        }

        protected override void OnSelectedItemChanged()
        {
            // Runs only for a non-null selection with an existing child; clearing the selection
            // leaves the child showing the last pay run.
            if(SelectedItem!=null && PayRunInvoiceList != null)
            {
                PayRunInvoiceList.SelectedPayRunChanged(SelectedItem);
                PayRunInvoiceList.Refresh();
                PayRunInvoiceList.DisplayInvoiceDetailCommand.RaiseCanExecuteChanged();
            }

        }
        /// <summary>
        /// The child is cleaned up, emptied and detached from its OnRefreshComplete handler before
        /// being released and the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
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
