/*
 * Loads a paged, scrollable list of paid crew invoices grouped by payee for one accounting company
 * or menu item. The list is filtered by date range and payee search text, and the selected payee
 * is fed to a child detail collection. The constructor builds that child collection with either
 * the menu item or the company id, plus the same dates. GetItems turns the stored filters into a
 * request on every page fetch and wraps each response in a view model. Selection changes push the
 * payee into the child, reload it, and re-evaluate its command. Cleanup disposes the child first.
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
    public class CrewPayeeListViewModel : BaseScrollCollection<PaidCrewInvoiceResponseViewModel>
    {
        #region Declarations
        /// <summary>
        /// Company id is readonly, unlike the other filter fields, which are only reassigned in
        /// Cleanup.
        /// </summary>
        private readonly string _coyId;
        private UserMenuItem _menuItem;
        private DateTime _fromDate;
        private DateTime _toDate;
        #endregion
        #region Constructor

        #endregion

        #region Properties
        /// <summary>
        /// Backing field of the payee detail collection. Cleanup assigns it directly, bypassing the
        /// setter, so no change notification is raised there.
        /// </summary>
        private CrewPaymentPayeeDetailCollection _byPayeeInvoiceList;
        private string _searchedPayee;
        public CrewPaymentPayeeDetailCollection ByPayeeInvoiceList
        {
            get { return _byPayeeInvoiceList; }
            set { Set(() => ByPayeeInvoiceList, ref _byPayeeInvoiceList, value); }
        }
        public string SearchedPayee { get { return _searchedPayee; } set { Set(() => SearchedPayee, ref _searchedPayee, value); } }
        public int SelectedIndex { get; set; }

        /// <summary>
        /// The menu item comes before the company id here, the reverse of the pay-run list's
        /// constructor.
        /// </summary>
        public CrewPayeeListViewModel(INavigationContext context, UserMenuItem menuItem, string accountingCompanyId, bool isFetchAccounts,
                                         DateTime fromDate, DateTime toDate, string searchedPayee)
            : base(context, false)
        {
            _coyId = accountingCompanyId;
            _menuItem = menuItem;
            _fromDate = fromDate;
            _toDate = toDate;
            SearchedPayee = searchedPayee;

            // Exactly one of menu item or company id reaches the child collection; the other is
            // passed as null.
            if (menuItem != null)
            {
                ByPayeeInvoiceList = new CrewPaymentPayeeDetailCollection(NavigationContext, _menuItem, null, isFetchAccounts, _fromDate, _toDate);
            }
            else
            {
                ByPayeeInvoiceList = new CrewPaymentPayeeDetailCollection(NavigationContext, null, accountingCompanyId, isFetchAccounts, _fromDate, _toDate);
            }
        }
        #endregion
        #region base overrides
        protected override async Task<ScrollResult<List<PaidCrewInvoiceResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            IsInitialLoad = true;
            var filterRequest = new InvoicePayRunFilterRequest();
            filterRequest.MenuItem = _menuItem;
            filterRequest.AccountingCompanyId = _coyId;
            // Time of day is dropped, so a date such as 2016-03-05 14:30 is sent as 2016-03-05
            // 00:00.
            filterRequest.FromDate = new DateTime(_fromDate.Year, _fromDate.Month, _fromDate.Day);
            filterRequest.ToDate = new DateTime(_toDate.Year, _toDate.Month, _toDate.Day);
            filterRequest.SearchText = SearchedPayee;

            // The request shares InvoicePayRunFilterRequest with the pay-run list, but this call
            // returns paid invoice rows instead of pay runs.
            PagedResponse<List<PaidCrewInvoiceResponse>> data = await VMService.DataService.AccountsServiceCoreAPI.GetCrewPaidInvoiceListPaged(new CorePagedRequest<InvoicePayRunFilterRequest>(request, filterRequest), token);
            // A null response or Result returns an empty page, and IsInitialLoad is reset on both
            // paths.
            if (data != null && data.Result != null)
            {
                // The deferred Select is materialised by ToList two lines below.
                var vms = data.Result.Select<PaidCrewInvoiceResponse, PaidCrewInvoiceResponseViewModel>(item => new PaidCrewInvoiceResponseViewModel(item, NavigationContext));
                IsInitialLoad = false;
                return new ScrollResult<List<PaidCrewInvoiceResponseViewModel>>(vms.ToList(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
            }
            IsInitialLoad = false;
            return ScrollResult<List<PaidCrewInvoiceResponseViewModel>>.EmptyResult();
        }
        protected override void OnSelectedItemChanged()
        {
            // The child is also null-checked because Cleanup sets it to null. This stops a late
            // selection change from throwing.
            if (SelectedItem != null && ByPayeeInvoiceList != null)
            {
                // The payee is set before Refresh so the reload uses it, and the command's enabled
                // state is re-evaluated afterwards.
                ByPayeeInvoiceList.SelectedPayeeChanged(SelectedItem);
                ByPayeeInvoiceList.Refresh();
                ByPayeeInvoiceList.DisplayInvoiceDetailCommand.RaiseCanExecuteChanged();
                
            }
        }
        public override void Cleanup()
        {
            // The child collection is cleaned up and released before the base cleanup runs.
            if (_byPayeeInvoiceList != null)
            {
                _byPayeeInvoiceList.Cleanup();
                _byPayeeInvoiceList = null;
            }

                _menuItem = null;

            base.Cleanup();
        }

        #endregion
    }
}
