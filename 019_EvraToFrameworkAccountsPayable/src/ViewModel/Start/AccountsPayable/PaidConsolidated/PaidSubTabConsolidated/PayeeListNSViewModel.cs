/*
 * Pages the payees that have paid invoices for a company or menu-rule scope, a date range and a
 * search text. It also owns a PayeeInvoicesNSViewModel built with the same scope and dates.
 * Selecting a payee pushes it into that child, refreshes the child and re-queries its detail
 * command. Cleanup cleans up the child before the base cleanup.
 */
namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.PaidConsolidated.PaidSubTabConsolidated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.Framework.Common.Model.Finance;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;

    public class PayeeListNSViewModel : BaseScrollCollection<Framework.AccountsPayable.ViewModel.Data.InvoicePayeeResponseWrapper>
    {

        #region Private Fields

        /// <summary>
        /// The constructor's company id, or the menu identifier for a RuleForCompanyGroup item;
        /// otherwise null.
        /// </summary>
        private readonly string _coyId;

        private UserMenuItem _menuItem;

        private DateTime _fromDate;

        private DateTime _toDate;

        private string _searchedPayee;

        private PayeeInvoicesNSViewModel _byPayeeInvoiceList;
        #endregion

        #region Public Properties

        /// <summary>
        /// Plain auto-property; setting it raises no change notification.
        /// </summary>
        public int SelectedIndex { get; set; }

        public string SearchedPayee
        {
            get { return _searchedPayee; }
            set { Set(() => SearchedPayee, ref _searchedPayee, value); }
        }

        public PayeeInvoicesNSViewModel ByPayeeInvoiceList
        {
            get { return _byPayeeInvoiceList; }
            set { Set(() => ByPayeeInvoiceList, ref _byPayeeInvoiceList, value); }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Company-id scope with no menu item; the child invoice list gets the same company, fetch
        /// flag and dates.
        /// </summary>
        public PayeeListNSViewModel(INavigationContext context, string accountingCompanyId, bool isFetchAccounts, DateTime fromDate, DateTime toDate, string searchedPayee)
            : base(context, false)
        {
            _coyId = accountingCompanyId;
            _menuItem = null;
            _fromDate = fromDate;
            _toDate = toDate;
            SearchedPayee = searchedPayee;
            ByPayeeInvoiceList = new PayeeInvoicesNSViewModel(NavigationContext, accountingCompanyId, isFetchAccounts, _fromDate, _toDate);
        }

        /// <summary>
        /// Menu scope; the child is built from the menu item, so it derives the same company id by
        /// the same rule.
        /// </summary>
        public PayeeListNSViewModel(INavigationContext context, UserMenuItem menuItem, bool isFetchAccounts, DateTime fromDate, DateTime toDate, string searchedPayee)
         : base(context, false)
        {
            if (menuItem != null && menuItem.UserMenuItemType == UserMenuItemType.RuleForCompanyGroup)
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
            SearchedPayee = searchedPayee;
            ByPayeeInvoiceList = new PayeeInvoicesNSViewModel(NavigationContext, _menuItem, isFetchAccounts, _fromDate, _toDate);
        }
        #endregion

        #region Override Methods

        /// <summary>
        /// IsInitialLoad is true while the request runs and is set false on both normal return
        /// paths. SearchedPayee is read at fetch time, so a new search text takes effect on the
        /// next load.
        /// </summary>
        protected override async Task<ScrollResult<List<Framework.AccountsPayable.ViewModel.Data.InvoicePayeeResponseWrapper>>> GetItems(PagedRequest request, System.Threading.CancellationToken token)
        {
            IsInitialLoad = true;
            var invoicePayeeListPagedRequest = new InvoicePayeeListPagedRequest();

            var filterRequest = new InvoicePayRunFilter();

            filterRequest.AccountingCompanyId = _coyId;
            // Only the date parts are sent, as in the invoice list.
            filterRequest.FromDate = new DateTime(_fromDate.Year, _fromDate.Month, _fromDate.Day);
            filterRequest.ToDate = new DateTime(_toDate.Year, _toDate.Month, _toDate.Day);
            filterRequest.SearchText = SearchedPayee;
            invoicePayeeListPagedRequest.FilterRequest = filterRequest;
            invoicePayeeListPagedRequest.PageRequest = request;

            var data = await VMService.DataService.SSFinanceAPI.GetInvoicePayeeListPaged(invoicePayeeListPagedRequest, token);

            if (data != null && data.Result != null)
            {
                var vms = data.Result.Select(item => new Framework.AccountsPayable.ViewModel.Data.InvoicePayeeResponseWrapper(item, NavigationContext));

                IsInitialLoad = false;
                return new ScrollResult<List<Framework.AccountsPayable.ViewModel.Data.InvoicePayeeResponseWrapper>>(vms.ToList(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
            }

            IsInitialLoad = false;

            return ScrollResult<List<Framework.AccountsPayable.ViewModel.Data.InvoicePayeeResponseWrapper>>.EmptyResult();
        }
                
        protected override void OnSelectedItemChanged()
        {
            // A cleared selection leaves the child showing the previous payee's invoices. The
            // payee is set before Refresh so the reload's GetItems reads the new payee.
            if(SelectedItem != null)
            {
                if(ByPayeeInvoiceList != null)
                {
                    ByPayeeInvoiceList.SelectedPayeeChanged(this.SelectedItem);
                    ByPayeeInvoiceList.Refresh();
                    ByPayeeInvoiceList.DisplayInvoiceDetailCommand.RaiseCanExecuteChanged();
                }
            }
            

        }

        /// <summary>
        /// The child is cleaned up and released first, then the base collection.
        /// </summary>
        public override void Cleanup()
        {
            if (_byPayeeInvoiceList != null)
            {
                _byPayeeInvoiceList.Cleanup();
                _byPayeeInvoiceList = null;
            }
            
            base.Cleanup();
        }
        #endregion
    }
}
