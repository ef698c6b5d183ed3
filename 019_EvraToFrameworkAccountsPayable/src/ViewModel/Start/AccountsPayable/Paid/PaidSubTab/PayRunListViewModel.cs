/*
 * Supplies a paged, scrolling list of pay runs for one company or menu selection, filtered by a
 * date range and search text, and drives a companion invoice list for whichever pay run is
 * selected. Each constructor stores the company id or menu item, the dates, the search text and
 * the entity flag, then creates the PayRunInvoicesViewModel from the same inputs. The base
 * collection calls GetItems for each page, and the entity flag decides whether it builds an entity
 * filter request for the finance API or a core paged request for the accounts API. Each returned
 * response is wrapped in a view model. When the selection changes, the invoice list is told the
 * new pay run and refreshed. Cleanup tears that child list down before the base cleanup runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Patterns;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.Paid.PaidSubTab
{
    public class PayRunListViewModel : BaseScrollCollection<InvoicePayRunResponseViewModel>
    {
        /// <summary>
        /// Holds the entity-path request between fetches; each GetItems call replaces its filter
        /// and page request, so only the outer object carries over.
        /// </summary>
        private EntInvPayRunFilterPagedRequest _entInvPayRunFilterPagedRequest;
        private string _coyId;
        private UserMenuItem _menuItem;
        private DateTime _fromDate;
        private DateTime _toDate;
        
        /// <summary>
        /// Unlike the other properties, this one raises no change notification when set.
        /// </summary>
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


        private PayRunInvoicesViewModel _payRunInvoiceList;
        public PayRunInvoicesViewModel PayRunInvoiceList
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
        /// Selects the data source in GetItems: true uses the finance API with the entity request,
        /// false uses the accounts core API with a core paged request.
        /// </summary>
        private bool _isForEntity;

        /// <summary>
        /// Default constructor used for design time.
        /// </summary>
        public PayRunListViewModel()
            : base(NavigationContext.DesignContext(), false)
        {
            _coyId = "TQAH";
            _menuItem = null;
            _fromDate = DateTime.Parse("2016-01-01");
            _toDate = DateTime.Now;
            SearchedPayRun = null;
            PayRunInvoiceList = new PayRunInvoicesViewModel();
        }

        /// <summary>
        /// Constructor for this tab used from the local tab.
        /// </summary>
        public PayRunListViewModel(INavigationContext context, string accountingCompanyId, bool isFetchAccounts, DateTime fromDate, DateTime toDate, string searchedPayRun, bool isForEntity)
            : base(context, false)
        {
            if(_entInvPayRunFilterPagedRequest == null)
            {
                _entInvPayRunFilterPagedRequest = new EntInvPayRunFilterPagedRequest();
            }
            _isForEntity = isForEntity;
            _coyId = accountingCompanyId;
            _menuItem = null;
            _fromDate = fromDate;
            _toDate = toDate;
            SearchedPayRun = searchedPayRun;
            PayRunInvoiceList = new PayRunInvoicesViewModel(NavigationContext, _coyId, isFetchAccounts, _isForEntity);
        }
        /// <summary>
        /// Constructor for this tab used from the consolidated tab.
        /// </summary>
        public PayRunListViewModel(INavigationContext context, UserMenuItem menuItem, bool isFetchAccounts, DateTime fromDate, DateTime toDate, string searchedPayRun, bool isForEntity)
            : base(context, false)
        {
            _isForEntity = isForEntity;
            
            if(_entInvPayRunFilterPagedRequest == null)
            {
                _entInvPayRunFilterPagedRequest = new EntInvPayRunFilterPagedRequest();
            }
            // Only a menu item of the consolidated pay-run type supplies a company id; any other
            // item, or null, leaves _coyId null, so the requests carry the menu item with no
            // company id.
            if (menuItem != null && menuItem.UserMenuItemType == UserMenuItemType.StartAndAccountsPayableAndPaidConsolidatedAndPayRun)
            {
                _coyId = menuItem.Identifier;
            }
            else
            {
                _coyId = null;
            }
            _menuItem = menuItem;
            _fromDate = fromDate;
            _toDate = toDate;
            SearchedPayRun = searchedPayRun;
            // The consolidated path hands the invoice list the menu item, whereas the local
            // constructor hands it the company id.
            PayRunInvoiceList = new PayRunInvoicesViewModel(NavigationContext, _menuItem, isFetchAccounts, _isForEntity);
        }

        protected override async Task<ScrollResult<List<InvoicePayRunResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // Stays true while the service call is awaited and is set back to false on both return
            // paths below.
            IsInitialLoad = true;
            PagedResponse<List<InvoicePayRunResponse>> data;

            if (_isForEntity)
            {
                if (_entInvPayRunFilterPagedRequest == null)
                {
                    _entInvPayRunFilterPagedRequest = new EntInvPayRunFilterPagedRequest();
                }
                // A new filter object on every call keeps values from an earlier page or search
                // from leaking into this one.
                _entInvPayRunFilterPagedRequest.InvPayRunFilterRequest = new EntInvPayRunFilterRequest();
                _entInvPayRunFilterPagedRequest.PagedRequest = request;
                // This sets PageSize on the same request object the base class passed in. The
                // entity path therefore asks for up to 1000 rows per page whatever size was
                // requested, while the core path keeps the requested size.
                _entInvPayRunFilterPagedRequest.PagedRequest.PageSize = 1000;

                _entInvPayRunFilterPagedRequest.InvPayRunFilterRequest.MenuItem = _menuItem;
                _entInvPayRunFilterPagedRequest.InvPayRunFilterRequest.AccountingCompanyId = _coyId;
                // Keeps only the date part: a value of 2016-03-15 14:30 becomes 2016-03-15 00:00,
                // so ToDate is also sent as the start of its day.
                _entInvPayRunFilterPagedRequest.InvPayRunFilterRequest.FromDate = new DateTime(_fromDate.Year, _fromDate.Month, _fromDate.Day);
                _entInvPayRunFilterPagedRequest.InvPayRunFilterRequest.ToDate = new DateTime(_toDate.Year, _toDate.Month, _toDate.Day);
                _entInvPayRunFilterPagedRequest.InvPayRunFilterRequest.SearchText = SearchedPayRun;

                data = await VMService.DataService.SSFinanceAPI.GetEntInvoicePayRunNoList(_entInvPayRunFilterPagedRequest, token);
            }
            else
            {
                InvoicePayRunFilterRequest filterRequest = new InvoicePayRunFilterRequest();
                filterRequest.MenuItem = _menuItem;
                filterRequest.AccountingCompanyId = _coyId;
                filterRequest.FromDate = new DateTime(_fromDate.Year, _fromDate.Month, _fromDate.Day);
                filterRequest.ToDate = new DateTime(_toDate.Year, _toDate.Month, _toDate.Day);
                filterRequest.SearchText = SearchedPayRun;

                data = await VMService.DataService.AccountsServiceCoreAPI.GetInvoicePayRunNoListPaged(new CorePagedRequest<InvoicePayRunFilterRequest>(request, filterRequest), token);
            }

            // A null response or a null Result falls through to an empty page rather than an
            // error.
            if (data != null && data.Result != null)
            {
                IEnumerable<InvoicePayRunResponseViewModel> vms = data.Result.Select(item => new InvoicePayRunResponseViewModel(item, this.NavigationContext));
                IsInitialLoad = false;

                // Page count, totals, page size and page number are taken from the server
                // response, not from the request.
                return new ScrollResult<List<InvoicePayRunResponseViewModel>>(vms.ToList(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
            }

            IsInitialLoad = false;

            return ScrollResult<List<InvoicePayRunResponseViewModel>>.EmptyResult();
        }

        /// <summary>
        /// If the selection is cleared to null, nothing is forwarded and the invoice list keeps
        /// showing the previous pay run.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            if(SelectedItem != null && PayRunInvoiceList != null)
            {
                PayRunInvoiceList.SelectedPayRunChanged(SelectedItem);
                PayRunInvoiceList.Refresh();
                // Bound controls re-query whether the detail command can run once the new pay run
                // has been loaded.
                PayRunInvoiceList.DisplayInvoiceDetailCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// The child invoice list is cleaned up, emptied, detached from its refresh callback and
        /// released, and only then is the base cleanup run.
        /// </summary>
        public override void Cleanup()
        {
            if (_payRunInvoiceList != null)
            {
                _payRunInvoiceList.Cleanup();
                _payRunInvoiceList.Clear();
                // Clearing the callback drops the child's reference to whatever handler was
                // attached, so that handler is not kept alive through the child.
                _payRunInvoiceList.OnRefreshComplete = null;
                _payRunInvoiceList = null;
            }
            if(_entInvPayRunFilterPagedRequest != null)
            {
                _entInvPayRunFilterPagedRequest = null;
            }
            base.Cleanup();
        }
    }
}
