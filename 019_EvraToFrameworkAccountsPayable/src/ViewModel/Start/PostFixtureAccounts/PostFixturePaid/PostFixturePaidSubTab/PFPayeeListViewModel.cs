/*
 * Lists post-fixture payees page by page and keeps a PFPayeeInvoicesViewModel that shows the paid
 * invoices of the selected payee. Each page is requested with the menu item, a whole-day date
 * range and the payee search text. The first row loaded while nothing is selected becomes the
 * selection. OnSelectedItemChanged passes the selected payee to the detail list, refreshes it and
 * re-evaluates its View command. Cleanup disposes of the detail list before the base collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixturePaid.PostFixturePaidSubTab
{
    public class PFPayeeListViewModel : BaseScrollCollection<InvoicePayeeResponseWrapper>
    {
        private UserMenuItem _menuItem;
        private DateTime _fromDate;
        private DateTime _toDate;
        public int SelectedIndex { get; set; }

        private string _searchedPayee;
        public string SearchedPayee
        {
            get { return _searchedPayee; }
            set { Set(() => SearchedPayee, ref _searchedPayee, value); }
        }

        private PFPayeeInvoicesViewModel _byPayeeInvoiceList;
        public PFPayeeInvoicesViewModel ByPayeeInvoiceList
        {
            get { return _byPayeeInvoiceList; }
            set { Set(() => ByPayeeInvoiceList, ref _byPayeeInvoiceList, value); }
        }


        public PFPayeeListViewModel(INavigationContext context, UserMenuItem menuItem, DateTime fromDate, DateTime toDate, string searchedPayee)
            : base(context, false)
        {
            _menuItem = menuItem;
            _fromDate = fromDate;
            _toDate = toDate;
            SearchedPayee = searchedPayee;

            // The detail list gets the same context, menu item and dates but not the search text,
            // so its requests carry no search filter.
            ByPayeeInvoiceList = new PFPayeeInvoicesViewModel(NavigationContext, _menuItem, _fromDate, _toDate);
        }

        protected override async Task<ScrollResult<List<InvoicePayeeResponseWrapper>>> GetItems(PagedRequest request, System.Threading.CancellationToken token)
        {
            // The pay-run filter request type is reused here, with SearchedPayee as its search
            // text.
            InvoicePayRunFilterRequest filterRequest = new InvoicePayRunFilterRequest();
            filterRequest.MenuItem = _menuItem;
            // Dates are cut to midnight of their day before being sent.
            filterRequest.FromDate = new DateTime(_fromDate.Year, _fromDate.Month, _fromDate.Day);
            filterRequest.ToDate = new DateTime(_toDate.Year, _toDate.Month, _toDate.Day);
            filterRequest.SearchText = SearchedPayee;

            var data = await VMService.DataService.AccountsServiceCoreAPI.GetPFInvoicePayeeListPaged(new CorePagedRequest<InvoicePayRunFilterRequest>(request, filterRequest), token);

            if (data != null && data.Result != null)
            {
                var vms = data.Result.Select(item => new InvoicePayeeResponseWrapper(item, NavigationContext)).ToList();

                // Auto-selection happens only while nothing is selected, so later pages keep the
                // existing choice. RaisePropertyChanged then notifies bindings of SelectedItem
                // explicitly after the assignment.
                if (SelectedItem == null)
                {
                    SelectedItem = vms.FirstOrDefault();
                    SelectedIndex = 0;
                    RaisePropertyChanged(() => SelectedItem);
                }

                return new ScrollResult<List<InvoicePayeeResponseWrapper>>(vms.ToList(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
            }

            // A null response or a null Result gives an empty page.
            return ScrollResult<List<InvoicePayeeResponseWrapper>>.EmptyResult();
        }

        protected override void OnSelectedItemChanged()
        {
            // Nothing happens on a null selection or after Cleanup. Refresh follows
            // SelectedPayeeChanged because that call only records the payee and loads nothing
            // itself.
            if (SelectedItem != null && ByPayeeInvoiceList != null)
            {
                ByPayeeInvoiceList.SelectedPayeeChanged(SelectedItem);

                ByPayeeInvoiceList.Refresh();

                ByPayeeInvoiceList.DisplayInvoiceDetailCommand.RaiseCanExecuteChanged();
            }
        }

        public override void Cleanup()
        {
            // The child is cleaned up and dropped before the base collection cleans up.
            if (_byPayeeInvoiceList != null)
            {
                _byPayeeInvoiceList.Cleanup();
                _byPayeeInvoiceList = null;
            }
            base.Cleanup();
        }
    }
}
