/*
 * Loads a paged, scrollable list of crew pay runs for one accounting company or menu item, within
 * a date range and narrowed by search text. It also passes the selected pay run to a child detail
 * collection. The constructor stores these filters and picks the detail collection's constructor
 * by whether a menu item was given. GetItems rebuilds the filter request from the stored fields on
 * every page fetch, calls the accounts service, and wraps each response in a view model.
 * IsInitialLoad stays true while a fetch is in flight. OnSelectedItemChanged pushes the selection
 * into the detail collection, reloads it, and re-evaluates its invoice-detail command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable.SubViewModel;
using System.Threading;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using System.Windows;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable
{
    public class CrewPayRunListViewModel : BaseScrollCollection<InvoicePayRunResponseViewModel>
    {
        #region Declarations
        /// <summary>
        /// Filter values fixed at construction and reused for every page request; only
        /// SearchedPayRun can change afterwards.
        /// </summary>
        private string _coyId;
        private UserMenuItem _menuItem;
        private DateTime _fromDate;
        private DateTime _toDate;
        private string _searchedPayRun;
        #endregion
        #region Constructor

        #endregion

        #region Properties
        public int SelectedIndex { get; set; }
        public string SearchedPayRun { get { return _searchedPayRun; } set { Set(() => SearchedPayRun, ref _searchedPayRun, value); } }

        // This constructor is used in the designer.
        public CrewPayRunListViewModel()
            : base(NavigationContext.DesignContext(), false)
        {
            // Design-time sample filters, which leave PayRunInvoiceList unset.
            _coyId = "TQAH";
            _menuItem = null;
            _fromDate = DateTime.Parse("2016-01-01");
            _toDate = DateTime.Now;
            SearchedPayRun = null;
        }
        public CrewPayRunListViewModel(INavigationContext context, string accountingCompanyId, UserMenuItem menuItem, bool isFetchAccounts,
                                        DateTime fromDate, DateTime toDate, string searchedPayRun)
            : base(context, false)
        {
            _coyId = accountingCompanyId;
            _menuItem = menuItem;
            _fromDate = fromDate;
            _toDate = toDate;
            SearchedPayRun = searchedPayRun;

            // With no menu item the detail collection is keyed by the company id alone; otherwise
            // the menu item takes precedence.
            if (menuItem == null)
            {
                PayRunInvoiceList = new CrewPaymentRunDetailCollection(NavigationContext, _coyId, isFetchAccounts);
            }
            else
            {
                PayRunInvoiceList = new CrewPaymentRunDetailCollection(NavigationContext, _menuItem, isFetchAccounts);
            }
        }
        #endregion
        #region base overrides
        protected override async Task<ScrollResult<List<InvoicePayRunResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            IsInitialLoad = true;
            // The filter carries both the menu item and the company id, even though only one of
            // them may be set.
            var filterRequest = new InvoicePayRunFilterRequest();
            filterRequest.MenuItem = _menuItem;
            filterRequest.AccountingCompanyId = _coyId;
            // Rebuilding from year, month and day drops the time of day. For example, a toDate of
            // 2016-03-05 14:30 is sent as 2016-03-05 00:00, with an unspecified DateTimeKind.
            filterRequest.FromDate = new DateTime(_fromDate.Year, _fromDate.Month, _fromDate.Day);
            filterRequest.ToDate = new DateTime(_toDate.Year, _toDate.Month, _toDate.Day);
            filterRequest.SearchText = SearchedPayRun;

            PagedResponse<List<InvoicePayRunResponse>> data = await VMService.DataService.AccountsServiceCoreAPI.GetCrewInvoicePayRunNoListPaged(new CorePagedRequest<InvoicePayRunFilterRequest>(request, filterRequest), token);
            
            // A null response or null Result yields an empty page rather than an error, and
            // IsInitialLoad is cleared on both paths.
            if (data != null && data.Result != null)
            {
                // Select is deferred, so the view models are only created when ToList runs on the
                // next lines.
                var vms = data.Result.Select<InvoicePayRunResponse, InvoicePayRunResponseViewModel>(item => new InvoicePayRunResponseViewModel(item, NavigationContext));
                IsInitialLoad = false;
                // The server's paging figures are passed through unchanged so the scroll base can
                // decide whether more pages remain.
                return new ScrollResult<List<InvoicePayRunResponseViewModel>>(vms.ToList(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
            }
            IsInitialLoad = false;
            return ScrollResult<List<InvoicePayRunResponseViewModel>>.EmptyResult();
        }
        /// <summary>
        /// A cleared selection (null) leaves the detail list showing the previously selected pay
        /// run.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            if (SelectedItem != null)
            {
                // The new pay run is set before Refresh so the reload queries it. The command is
                // re-evaluated last, after the detail list has changed.
                PayRunInvoiceList.SelectedPayRunChanged(SelectedItem);
                PayRunInvoiceList.Refresh();
                PayRunInvoiceList.DisplayInvoiceDetailCommand.RaiseCanExecuteChanged();
            }
        }
        public override void Cleanup()
        {
            // Only the menu item reference is dropped here before the base cleanup.
            _menuItem = null;

            base.Cleanup();
        }

        #endregion
        #region Child Vm
        /// <summary>
        /// Child detail collection created once in the constructor and bound by the view; its
        /// setter raises change notifications.
        /// </summary>
        private CrewPaymentRunDetailCollection _payRunInvoiceList;
        public CrewPaymentRunDetailCollection PayRunInvoiceList
        {
            get { return _payRunInvoiceList; }
            set { Set(() => PayRunInvoiceList, ref _payRunInvoiceList, value); }
        }
        #endregion
    }
}
