/*
 * Backs a scrolling list of consolidated sales invoices. GetItems wraps SearchRequest and the
 * requested page number in a SalesInvoiceConsolidatedPagedRequest, calls the finance API and turns
 * each row into a SalesInvoiceConsolidatedDetailViewModel. Three lazily built commands act on a
 * row: one opens the invoice dialog, one downloads the invoice document and opens its path, and
 * one opens VesselConsolidatedARInvoiceDialog with a parameter dictionary. ShowInvoiceDetail reads
 * the company id from the private search request field, so that request has to stay set while rows
 * are shown.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using EvraTo.Framework.Common.ViewModel;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Contracts;
using ShipsureAccountsModels = EvraTo.Framework.Common.Model.Finance;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model.DocumentAPI;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    /// <summary>
    /// VesselSalesLedgerCollectionViewModel
    /// </summary>
    public class VesselSalesLedgerCollectionViewModel : BaseScrollCollection<SalesInvoiceConsolidatedDetailViewModel>
    {
        #region Data

        /// <summary>
        /// Backing field for SearchRequest. ShowInvoiceDetail reads its AccountingCompanyId
        /// directly, and Cleanup clears it.
        /// </summary>
        ShipsureAccountsModels.SalesInvoiceConsolidatedSearchRequest _searchRequest;

        /// <summary>
        /// These command fields are created on first read of their property and set back to null in
        /// Cleanup.
        /// </summary>
        RelayCommand<SalesInvoiceConsolidatedDetailViewModel> _displayInvoiceDetailCommand;
        RelayCommand<SalesInvoiceConsolidatedDetailViewModel> _downloadInvoiceDocumentCommand;
        RelayCommand<SalesInvoiceConsolidatedDetailViewModel> _showInvoiceDetailByVoucherCommand;
        
        #endregion
        #region Public Properties

        /// <summary>
        /// Gets or sets the search request.
        /// </summary>
        /// <value>
        /// The search request.
        /// </value>
        public ShipsureAccountsModels.SalesInvoiceConsolidatedSearchRequest SearchRequest
        {
            get
            {
                return _searchRequest;
            }
            set
            {
                // MvvmLight's Set raises property-changed only when the new value differs from the
                // stored one.
                Set(() => SearchRequest, ref _searchRequest, value);
            }
        }

        #endregion
        #region Command Properties
        /// <summary>
        /// Gets the display invoice detail command.
        /// </summary>
        /// <value>
        /// The display invoice detail command.
        /// </value>
        public RelayCommand<SalesInvoiceConsolidatedDetailViewModel> DisplayInvoiceDetailCommand
        {
            get
            {
                return _displayInvoiceDetailCommand ?? (_displayInvoiceDetailCommand =
                       new RelayCommand<SalesInvoiceConsolidatedDetailViewModel>(ShowInvoiceDetail));
            }
        }

        /// <summary>
        /// Gets the download invoice document command.
        /// </summary>
        /// <value>
        /// The download invoice document command.
        /// </value>
        public RelayCommand<SalesInvoiceConsolidatedDetailViewModel> DownloadInvoiceDocumentCommand
        {
            get
            {
                return _downloadInvoiceDocumentCommand ?? (_downloadInvoiceDocumentCommand =
                       new RelayCommand<SalesInvoiceConsolidatedDetailViewModel>(DownloadInvoiceDocument));
            }
        }

        /// <summary>
        /// Gets the display invoice detail by voucher command.
        /// </summary>
        /// <value>
        /// The display invoice detail by voucher command.
        /// </value>
        public RelayCommand<SalesInvoiceConsolidatedDetailViewModel> ShowInvoiceDetailByVoucherCommand
        {
            get
            {
                return _showInvoiceDetailByVoucherCommand ?? (_showInvoiceDetailByVoucherCommand =
                       new RelayCommand<SalesInvoiceConsolidatedDetailViewModel>(ShowInvoiceDetailsByVoucher));
            }
        }

        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="VesselSalesLedgerCollectionViewModel" /> class.
        /// </summary>
        /// <param name="context">The context.</param>
        public VesselSalesLedgerCollectionViewModel(INavigationContext context)
            : base(context, false)
        {
           // Auto paging is on from construction, and unlike the purchase ledger list, Cleanup
           // here leaves it as it is.
           AutoPage = true;
        }
        #region Private Methods
        /// <summary>
        /// Gets the items.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        protected override async Task<ScrollResult<System.Collections.Generic.List<SalesInvoiceConsolidatedDetailViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // Without a search request there is nothing to query, so the empty result at the end
            // is returned.
            if (SearchRequest != null)
            {
                DataServices.Shared.PagedResponse<System.Collections.Generic.List<ShipsureAccountsModels.SalesInvoiceConsolidatedDetail>> result = null;
                // A new paged request is built on each call. Only the page number comes from the
                // base collection, and the page size is fixed at 1000. For example, a request for
                // page 2 with 50 rows is sent as page 2 with 1000 rows.
                ShipsureAccountsModels.SalesInvoiceConsolidatedPagedRequest salesInvoiceConsolidatedPagedRequest = new ShipsureAccountsModels.SalesInvoiceConsolidatedPagedRequest()
                {
                    PagedRequest = new DataServices.Shared.Contracts.PagedRequest()
                    {
                        PageNumber = request.PageNumber,
                        PageSize = 1000
                    },
                    SalesInvoiceConsolidatedSearchRequest = SearchRequest
                };
                // No busy indicator is raised here, and only cancellation is caught. Cancellation
                // leaves result null, and any other exception leaves GetItems.
                try
                {
                    // Unlike the purchase ledger list, this call uses the token argument passed in
                    // by the base collection.
                    result = await VMService.DataService.SSFinanceAPI.GetSalesInvoiceConsolidatedDetails(salesInvoiceConsolidatedPagedRequest, token);
                }
                catch (OperationCanceledException) { }

                // A null response, a null list and a list with no rows all fall through to the
                // empty result.
                if (result != null && result.Result != null && result.Result.Any())
                {
                    var accountList = result.Result.Select(x => new SalesInvoiceConsolidatedDetailViewModel(x, NavigationContext)).ToList();
                    // The paging totals are taken from the server response, so they reflect the
                    // fixed page size of 1000.
                    return new ScrollResult<System.Collections.Generic.List<SalesInvoiceConsolidatedDetailViewModel>>(accountList, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }
            return ScrollResult<System.Collections.Generic.List<SalesInvoiceConsolidatedDetailViewModel>>.EmptyResult();
        }

        /// <summary>
        /// Shows the invoice detail.
        /// </summary>
        /// <param name="selectedItem">The selected item.</param>
        private void ShowInvoiceDetail(SalesInvoiceConsolidatedDetailViewModel selectedItem)
        {
            // The row needs an entity with both a voucher number and a company id before the
            // dialog opens.
            if (selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.VoucherNumber) && !string.IsNullOrWhiteSpace(selectedItem.Entity.CoyId))
            {
                bool isFinanceAccessGranted = false;

                // The dialog receives the company id of the current search request, not the row's
                // own, and is opened with finance access off.
                VMService.ModuleNavigationService.Common.InvoiceMainDialogView(
                    NavigationContext, _searchRequest.AccountingCompanyId, selectedItem.VoucherNumber, selectedItem.InvoiceHeaderId, isFinanceAccessGranted, true, null, false);

            }
        }

        /// <summary>
        /// Downloads the invoice document.
        /// </summary>
        /// <param name="selectedDocument">The selected document.</param>
        private async void DownloadInvoiceDocument(SalesInvoiceConsolidatedDetailViewModel selectedDocument)
        {
            // Only the row and its entity are checked. The document ids are passed on as they are,
            // even when empty.
            if (selectedDocument != null && selectedDocument.Entity != null)
            {
                AddIsBusy();
                try
                {
                    string path = string.Empty;

                    // The shared current token is released and a new one is created before each
                    // download request.
                    ReleaseCurrentCancelationToken();
                    CancellationToken cancelToken = CreateCurrentCancelationToken();

                    path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest() { EttId = selectedDocument.DocumentEttId, IndId = selectedDocument.DocumentId}, null, cancelToken);

                    // A blank path opens nothing. Any other path is handed to Process.Start to be
                    // opened with the system's default handler.
                    if (!string.IsNullOrWhiteSpace(path)) { System.Diagnostics.Process.Start(path); }

                }
                catch (OperationCanceledException) { }
                catch (Exception ex)
                {
                    // Failures other than cancellation become an error alert, while cancellation
                    // is dropped silently.
                    VMService.DialogService.AlertOnUI(MessageType.Error, ex.Message);
                }
                finally
                {
                    // Reached after success, cancellation or any other exception.
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Shows the invoice detail.
        /// </summary>
        /// <param name="selectedItem">The selected item.</param>
        private void ShowInvoiceDetailsByVoucher(SalesInvoiceConsolidatedDetailViewModel selectedItem)
        {
            if (selectedItem != null)
            {
                // The permission is read from the module's security key on every call and is not
                // cached in this class.
                bool allowToCreateOrReplyToMemo = VMService.ModuleService.GetSecurityKey("Ledger", "CA6A45C9-B5D0-4FB9-93B1-C69B81A2F940").Permission;

                // The row's company, voucher and header id travel together with the permission in
                // a string-keyed dictionary. Here the company id comes from the row itself.
                Dictionary<string, object> parameter = new Dictionary<string, object>() {
                { "AccountingCompanyId", selectedItem.CoyId},
                { "VoucherNo", selectedItem.VoucherNumber},
                { "InvoiceHeaderId", selectedItem.InvoiceHeaderId},
                { "AllowToCreateOrReplyToMemo", allowToCreateOrReplyToMemo} };

                VMService.ModuleNavigationService.Common.VesselConsolidatedARInvoiceDialog(NavigationContext, parameter);
            }
        }

        #endregion
        /// <summary>
        /// Clean up RelayCommand events, timers and other references to instances if any
        /// </summary>
        public override void Cleanup()
        {
            // Clears the backing field directly, so no property-changed notification is raised,
            // then drops the commands before base cleanup.
            if (_searchRequest != null) {  _searchRequest = null; }
            _displayInvoiceDetailCommand = null;
            _downloadInvoiceDocumentCommand = null;
            _showInvoiceDetailByVoucherCommand = null;
            base.Cleanup();
        }
    }
}
