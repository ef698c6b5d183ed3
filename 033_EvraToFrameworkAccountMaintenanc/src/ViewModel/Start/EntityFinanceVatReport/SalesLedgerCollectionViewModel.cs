/*
 * Supplies sales ledger invoices to a scrolling, filterable grid in pages that load automatically.
 * GetItems turns the page request and SearchRequest.Entity into one service call and wraps each
 * returned invoice detail in a row view model. In design mode it returns randomized sample rows
 * instead. ShowInvoiceDetailByVoucherCommand opens the receivable invoice dialog for a row, and
 * Cleanup releases the menu, the search request and the command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.Model.Randomizers;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityFinanceVatReport
{
    // DESKTOP
    public class SalesLedgerCollectionViewModel : BaseScrollCollection<SalesLedgerDetailsWrapperViewModel>
    {
        #region Fields
        /// <summary>
        /// Holds the search criteria. It must be set before any page is requested, because GetItems
        /// reads its Entity without a null check.
        /// </summary>
        SalesLedgerInvoiceSearchRequestViewModel _searchRequest;
        List<MenuItem> _contextMenu;
        RelayCommand<SalesLedgerDetailsWrapperViewModel> _showInvoiceDetailByVoucherCommand;

        #endregion

        #region Properties

        /// <summary>
        /// Search Criteria
        /// </summary>
        public SalesLedgerInvoiceSearchRequestViewModel SearchRequest
        {
            get
            {
                return _searchRequest;
            }
            set
            {
                Set(() => SearchRequest, ref _searchRequest, value);
            }
        }

        /// <summary>
        /// Context Menu
        /// </summary>
        public List<MenuItem> ContextMenu
        {
            get
            {
                return _contextMenu;
            }
            set
            {
                Set(() => ContextMenu, ref _contextMenu, value);
            }
        }

        public RelayCommand<SalesLedgerDetailsWrapperViewModel> ShowInvoiceDetailByVoucherCommand
        {
            get
            {
                return _showInvoiceDetailByVoucherCommand ?? (_showInvoiceDetailByVoucherCommand = new RelayCommand<SalesLedgerDetailsWrapperViewModel>(ShowInvoiceDetailsByVoucher));
            }
        }

        #endregion

        #region Cotr
        public SalesLedgerCollectionViewModel(INavigationContext context)
            : base(context)
        {
            // Turns on automatic paging and filtering in the base scroll collection.
            AutoPage = true;
            IsFilteringEnabled = true;

        }
        #endregion

        #region Override

        protected override async Task<ScrollResult<List<SalesLedgerDetailsWrapperViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            #region Supporting DesignTime

            if (IsInDesignMode)
            {
                var vms = Randomizer.GetEntitySalesLedgerInvoiceList();
                // The sample result uses the argument order of the real call below: one page, one
                // record, page size 100, page number 1.
                return new ScrollResult<List<SalesLedgerDetailsWrapperViewModel>>(vms, 1, 1, 100, 1);
            }
            #endregion
            if(request != null) {
                // The caller's request object is changed in place, so every page asks for 3000
                // rows whatever size was set before. A null request is passed on unchanged.
                request.PageSize = 3000;
            }
            var request1 = new SalesLedgerInvPagedRequest()
            {
                PagedRequest = request,
                SalesLedgerInvSearchRequest = SearchRequest.Entity
            };
            // A null response, a null result or an empty result all give an empty scroll result.
            // Otherwise the page count, record count, page size and page number are copied from
            // the response.
            PagedResponse<List<SalesLedgerInvoiceDetail>> data = await VMService.DataService.SSFinanceAPI.GetEntSalesLedgerInvoices(request1, token);
            if (data != null && data.Result != null && data.Result.Any())
            {
                var vms = data.Result.Select(x => new SalesLedgerDetailsWrapperViewModel(NavigationContext, x)).ToList();
                return new ScrollResult<List<SalesLedgerDetailsWrapperViewModel>>(vms, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
            }
            return ScrollResult<List<SalesLedgerDetailsWrapperViewModel>>.EmptyResult();
        }
        #endregion

        #region Methods

        private void ShowInvoiceDetailsByVoucher(SalesLedgerDetailsWrapperViewModel selectedItem)
        {
            // A row with no entity, voucher number or accounting company id opens nothing. The
            // invoice header id is passed on without a check.
            if (selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.VoucherNumber) && !string.IsNullOrWhiteSpace(selectedItem.Entity.AccountingCompanyId))
            {
                VMService.ModuleNavigationService.Common.EntityARInvoiceMainDialogView(NavigationContext, selectedItem.Entity.AccountingCompanyId, selectedItem.Entity.VoucherNumber, selectedItem.Entity.InvoiceHeaderId);
            }
        }
        #endregion
        #region Dispose
        public override void Cleanup()
        {
            // The menu is released through its property, which goes through Set, whereas the
            // search request below is cleaned up and dropped through its field.
            if (ContextMenu != null)
            {
                ContextMenu.Clear();
                ContextMenu = null;
            }

            if (_searchRequest != null)
            {
                _searchRequest.Cleanup();
                _searchRequest = null;
            }
            // The command's getter rebuilds it if it is used again after cleanup.
            _showInvoiceDetailByVoucherCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
