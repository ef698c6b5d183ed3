/*
 * Lists the payees that have paid invoices in a date range, optionally narrowed by a search text,
 * as a scrolling collection. It fetches from the entity finance service or the core accounts
 * service depending on the entity flag. The view model owns a child PayeeInvoicesViewModel, built
 * with the same company or menu item, dates and entity flag. Selecting a payee pushes it into the
 * child, reloads the child and refreshes the child's view command. Cleanup cleans the child before
 * the base cleanup.
 */
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using System;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.Paid.PaidSubTab;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using System.Windows;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Finance;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.Paid.PaidSubTab
{
    public class PayeeListViewModel : BaseScrollCollection<InvoicePayeeResponseWrapper>
    {
        public int SelectedIndex { get; set; }
        /// <summary>
        /// Reused request wrapper for entity mode. Its inner filter is replaced on every load.
        /// </summary>
        private EntInvPayRunFilterPagedRequest _entInvPayRunFilterPagedRequest = null;
        private readonly string _coyId;
        private EvraTo.DataServices.Shared.Contracts.Common.UserMenuItem _menuItem;
        private DateTime _fromDate;
        private DateTime _toDate;
        private string _searchedPayee;
        private PayeeInvoicesViewModel _byPayeeInvoiceList;
        private bool _isForEntity;

        public string SearchedPayee {
            get => _searchedPayee;
            set => Set(() => SearchedPayee, ref _searchedPayee, value);
        }
        public PayeeInvoicesViewModel ByPayeeInvoiceList
        {
            get => _byPayeeInvoiceList;
            set => Set(() => ByPayeeInvoiceList, ref _byPayeeInvoiceList, value);
        }

        /// <summary>
        /// Constructor for a known company id. The child invoice list shares the company id, dates
        /// and entity flag.
        /// </summary>
        public PayeeListViewModel(INavigationContext context, string accountingCompanyId, bool isFetchAccounts, DateTime fromDate, DateTime toDate, string searchedPayee, bool isForEntity) : base(context)
        {
            _coyId = accountingCompanyId;
            _menuItem = null;
            _fromDate = fromDate;
            _toDate = toDate;
            _isForEntity = isForEntity;
            SearchedPayee = searchedPayee;
            ByPayeeInvoiceList = new PayeeInvoicesViewModel(NavigationContext, accountingCompanyId, isFetchAccounts, _fromDate, _toDate, isForEntity);
        }

        /// <summary>
        /// Constructor for a menu item. The company id is set only for Entity menu items, and the
        /// child receives the menu item rather than a company id.
        /// </summary>
        public PayeeListViewModel(INavigationContext context, EvraTo.DataServices.Shared.Contracts.Common.UserMenuItem menuItem, bool isFetchAccounts, DateTime fromDate, DateTime toDate, string searchedPayee, bool isForEntity) : base(context)
        {
            if (menuItem != null && menuItem.UserMenuItemType == UserMenuItemType.Entity)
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
            _isForEntity = isForEntity;
            SearchedPayee = searchedPayee;
            ByPayeeInvoiceList = new PayeeInvoicesViewModel(NavigationContext, _menuItem, isFetchAccounts, _fromDate, _toDate, isForEntity);
        }

        /// <summary>
        /// IsInitialLoad stays true for the duration of the fetch and is reset on both the data and
        /// the empty path. Both service paths send the dates without their time of day. For
        /// example, a from-date carrying 15:30 is sent as midnight of the same day, so the whole
        /// first day is included.
        /// </summary>
        protected override async Task<ScrollResult<List<InvoicePayeeResponseWrapper>>> GetItems(PagedRequest request, CancellationToken token)
        {
            IsInitialLoad = true;
            PagedResponse<List<InvoicePayeeResponse>> data;
            if (_isForEntity)
            {
                if(_entInvPayRunFilterPagedRequest is null)
                {
                    _entInvPayRunFilterPagedRequest = new EntInvPayRunFilterPagedRequest();
                }

                _entInvPayRunFilterPagedRequest.InvPayRunFilterRequest = new EntInvPayRunFilterRequest();

                _entInvPayRunFilterPagedRequest.PagedRequest = request;
                // Entity mode always requests pages of 1000 payees, overriding the size in the
                // incoming request.
                _entInvPayRunFilterPagedRequest.PagedRequest.PageSize = 1000;
                _entInvPayRunFilterPagedRequest.InvPayRunFilterRequest.MenuItem = _menuItem;
                _entInvPayRunFilterPagedRequest.InvPayRunFilterRequest.AccountingCompanyId = _coyId;
                _entInvPayRunFilterPagedRequest.InvPayRunFilterRequest.FromDate = new DateTime(_fromDate.Year, _fromDate.Month, _fromDate.Day);
                _entInvPayRunFilterPagedRequest.InvPayRunFilterRequest.ToDate = new DateTime(_toDate.Year, _toDate.Month, _toDate.Day);
                _entInvPayRunFilterPagedRequest.InvPayRunFilterRequest.SearchText = SearchedPayee;

                data = await VMService.DataService.SSFinanceAPI.GetEntInvoicePayeeList(_entInvPayRunFilterPagedRequest, token);
            }
            else
            {
                InvoicePayRunFilterRequest filterRequest = new InvoicePayRunFilterRequest
                {
                    MenuItem = _menuItem,
                    AccountingCompanyId = _coyId,
                    FromDate = new DateTime(_fromDate.Year, _fromDate.Month, _fromDate.Day),
                    ToDate = new DateTime(_toDate.Year, _toDate.Month, _toDate.Day),
                    SearchText = SearchedPayee
                };

                data = await VMService.DataService.AccountsServiceCoreAPI.GetInvoicePayeeListPaged(new Common.Model.Common.CorePagedRequest<InvoicePayRunFilterRequest>(request, filterRequest), token);
            }

            // A null response or a null result gives an empty scroll result rather than an error.
            if (data != null && data.Result != null)
            {
                var vms = data.Result.Select(item => new InvoicePayeeResponseWrapper(
                            item,
                            NavigationContext
                            ));
                IsInitialLoad = false;
                return new ScrollResult<List<InvoicePayeeResponseWrapper>>(vms.ToList(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
            }
            IsInitialLoad = false;
            return ScrollResult<List<InvoicePayeeResponseWrapper>>.EmptyResult();
        }

        /// <summary>
        /// A null selection leaves the child list showing the previous payee's invoices. Only a
        /// non-null payee triggers the hand-off and reload.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            if (SelectedItem != null && ByPayeeInvoiceList != null)
            {
                ByPayeeInvoiceList.SelectedPayeeChanged(SelectedItem);
                ByPayeeInvoiceList.Refresh();
                ByPayeeInvoiceList.DisplayInvoiceDetailCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// The child owns its own commands and state, so it is cleaned up before the references
        /// here are dropped.
        /// </summary>
        public override void Cleanup()
        {
            if (_byPayeeInvoiceList != null)
            {
                _byPayeeInvoiceList.Cleanup();
                _byPayeeInvoiceList = null;
            }

            if(_entInvPayRunFilterPagedRequest != null)
            {
                _entInvPayRunFilterPagedRequest = null;
            }

            base.Cleanup();
        }
    }
}
