/*
 * Backs a scrolling list of consolidated purchase ledger invoices. The base collection asks
 * GetItems for each page, and GetItems sends SearchRequest to the finance API and wraps each
 * returned row in a PurchaseLedgerInvConsResponseViewModel. Four lazily built commands act on the
 * row the view passes in. Two open the same invoice dialog and differ only in the finance-access
 * flag. The other two download a linked document through the document service and open the
 * returned path. SearchRequest must be set before a page is fetched, otherwise every page comes
 * back empty.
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
using System.Linq;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    /// <summary>
    /// VesselPurchaseLedgerCollectionViewModel
    /// </summary>
    public class VesselPurchaseLedgerCollectionViewModel : BaseScrollCollection<PurchaseLedgerInvConsResponseViewModel>
    {
        #region Private

        /// <summary>
        /// Command fields stay null until their property is first read, and Cleanup sets them back
        /// to null, so a later read builds a fresh command.
        /// </summary>
        private RelayCommand<PurchaseLedgerInvConsResponseViewModel> _displayInvoiceDetailCommand;
        private RelayCommand<PurchaseLedgerInvConsResponseViewModel> _downloadInvoiceNonPODocumentCommand;
        private RelayCommand<PurchaseLedgerInvConsResponseViewModel> _downloadRemittanceAdviceDocumentCommand;
        private RelayCommand<PurchaseLedgerInvConsResponseViewModel> _showInvoiceDetailByVoucherCommand;
        #endregion
        #region Public Properties

        /// <summary>
        /// Gets or sets the search request.
        /// </summary>
        /// <value>
        /// The search request.
        /// </value>
        public ShipsureAccountsModels.PurchaseLedgerInvConsSearchRequest SearchRequest { get; set; }
        #endregion
        #region Command Properties
        /// <summary>
        /// Gets the display invoice detail command.
        /// </summary>
        /// <value>
        /// The display invoice detail command.
        /// </value>
        public RelayCommand<PurchaseLedgerInvConsResponseViewModel> DisplayInvoiceDetailCommand
        {
            get
            {
                // Built on first access and then reused, so every binding reads the same instance.
                return _displayInvoiceDetailCommand ?? (_displayInvoiceDetailCommand =
                       new RelayCommand<PurchaseLedgerInvConsResponseViewModel>(ShowInvoiceDetail));
            }
        }

        /// <summary>
        /// Gets the download invoice non po document command.
        /// </summary>
        /// <value>
        /// The download invoice non po document command.
        /// </value>
        public RelayCommand<PurchaseLedgerInvConsResponseViewModel> DownloadInvoiceNonPODocumentCommand
        {
            get
            {
                // The handler is async void, so the command returns to the view before the
                // download has finished.
                return _downloadInvoiceNonPODocumentCommand ?? (_downloadInvoiceNonPODocumentCommand =
                       new RelayCommand<PurchaseLedgerInvConsResponseViewModel>(DownloadInvoiceNonPODocument));
            }
        }

        /// <summary>
        /// Gets the download remittance advice document command.
        /// </summary>
        /// <value>
        /// The download remittance advice document command.
        /// </value>
        public RelayCommand<PurchaseLedgerInvConsResponseViewModel> DownloadRemittanceAdviceDocumentCommand
        {
            get
            {
                return _downloadRemittanceAdviceDocumentCommand ?? (_downloadRemittanceAdviceDocumentCommand =
                       new RelayCommand<PurchaseLedgerInvConsResponseViewModel>(DownloadRemittanceAdviceDocument));
            }
        }

        /// <summary>
        /// Gets the display invoice detail by voucher command.
        /// </summary>
        /// <value>
        /// The display invoice detail by voucher command.
        /// </value>
        public RelayCommand<PurchaseLedgerInvConsResponseViewModel> ShowInvoiceDetailByVoucherCommand
        {
            get
            {
                return _showInvoiceDetailByVoucherCommand ?? (_showInvoiceDetailByVoucherCommand =
                       new RelayCommand<PurchaseLedgerInvConsResponseViewModel>(ShowInvoiceDetailsByVoucher));
            }
        }

        #endregion
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="VesselPurchaseLedgerCollectionViewModel" /> class.
        /// </summary>
        /// <param name="context">The context.</param>
        public VesselPurchaseLedgerCollectionViewModel(INavigationContext context)
            : base(context, false)
        {
            // Auto paging is switched on once the base constructor has run, and Cleanup sets it
            // back to false.
            AutoPage = true;
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Gets the items.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        protected override async Task<ScrollResult<System.Collections.Generic.List<PurchaseLedgerInvConsResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // With no search request there is nothing to query, so the method falls through to the
            // empty result at the end.
            if (SearchRequest != null)
            {
                // The page asked for by the base collection is written into the shared request
                // object, so each call overwrites the paging of the one before. For example, after
                // a fetch of page 3, SearchRequest.PagedRequest still points at page 3.
                SearchRequest.PagedRequest = request;

                DataServices.Shared.PagedResponse<System.Collections.Generic.List<ShipsureAccountsModels.PurchaseLedgerInvConsResponse>> response = null;

                AddIsBusy();
                // Only cancellation is swallowed here, and it leaves response null. Any other
                // exception still runs the finally block and then leaves GetItems.
                try
                {
                    // The call takes the collection's current token from
                    // GetCurrentCancellationToken, not the token argument of this method.
                    response = await VMService.DataService.SSFinanceAPI.GetConsPurchaseLedgerInvoicesDetails(SearchRequest, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }

                // A null response, a null list and a list with no rows all end in the empty result
                // below.
                if (response != null && response.Result != null && response.Result.Any())
                {
                    var vms = response.Result.Select(x => new PurchaseLedgerInvConsResponseViewModel(x, NavigationContext)).ToList();
                    // The paging totals come from the server response rather than the incoming
                    // request, so the base collection sees the counts the API reports.
                    return new ScrollResult<System.Collections.Generic.List<PurchaseLedgerInvConsResponseViewModel>>(vms, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
                }
            }
            return ScrollResult<System.Collections.Generic.List<PurchaseLedgerInvConsResponseViewModel>>.EmptyResult();
        }

        /// <summary>
        /// Shows the invoice detail.
        /// </summary>
        /// <param name="selectedItem">The selected item.</param>
        public void ShowInvoiceDetail(PurchaseLedgerInvConsResponseViewModel selectedItem)
        {
            if (selectedItem != null)
            {
                // Opens the dialog with finance access off. ShowInvoiceDetailsByVoucher makes the
                // same call with it on.
                bool isFinanceAccessGranted = false;
                

                if (selectedItem != null)
                {
                    VMService.ModuleNavigationService.Common.InvoiceMainDialogView(
                    NavigationContext, selectedItem.AccountingCompanyID, selectedItem.VoucherNumber, selectedItem.InvoiceHeaderId, isFinanceAccessGranted, false, null, false);
                    }
                }
            }

        /// <summary>
        /// Downloads the invoice non po document.
        /// </summary>
        /// <param name="selectedItem"></param>
        private async void DownloadInvoiceNonPODocument(PurchaseLedgerInvConsResponseViewModel selectedItem)
        {
            // A row without a document id does nothing: no busy state is raised and no request is
            // sent.
            if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.DocumentEttId))
            {
                AddIsBusy();

                try
                {
                    string path = string.Empty;

                    // The shared current token is released and a new one is created just before
                    // the request. The remittance download uses the same order.
                    ReleaseCurrentCancelationToken();
                    CancellationToken cancelToken = CreateCurrentCancelationToken();

                    path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest() { EttId = selectedItem.DocumentEttId }, null, cancelToken);

                    // An empty or whitespace path opens nothing. Any other path is handed to
                    // Process.Start, which opens it with the system's default handler.
                    if (!string.IsNullOrWhiteSpace(path)) { System.Diagnostics.Process.Start(path); }

                }
                catch (OperationCanceledException) { }
                catch (Exception ex)
                {
                    // Failures other than cancellation are shown as an error alert, while
                    // cancellation is dropped silently.
                    VMService.DialogService.AlertOnUI(MessageType.Error, ex.Message);
                }
                finally
                {
                    // Reached after success, cancellation or any other exception, so the busy
                    // count is always lowered.
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Downloads the remittance advice document.
        /// </summary>
        /// <param name="selectedItem"></param>
        private async void DownloadRemittanceAdviceDocument(PurchaseLedgerInvConsResponseViewModel selectedItem)
        {
            // This check uses IsNullOrEmpty, so unlike the invoice download, a whitespace-only id
            // still goes on to the request.
            if (selectedItem != null && !string.IsNullOrEmpty(selectedItem.RemittanceAdviceDocumentId))
            {
                AddIsBusy();

                try
                {
                    ReleaseCurrentCancelationToken();
                    CancellationToken cancelToken = CreateCurrentCancelationToken();

                    // The remittance request sends a fixed EtxId with the row's document id,
                    // whereas the invoice download sends only the EttId.
                    string path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(new DownloadDocumentRequest() { EttId = selectedItem.RemittanceAdviceDocumentId, EtxId = "GLAS00000020" }, null, cancelToken);

                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        System.Diagnostics.Process.Start(path);
                    }
                }
                catch (OperationCanceledException) { }
                catch (Exception ex)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, ex.Message);
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Shows the invoice detail.
        /// </summary>
        /// <param name="selectedItem">The selected item.</param>
        private void ShowInvoiceDetailsByVoucher(PurchaseLedgerInvConsResponseViewModel selectedItem)
        {
            if (selectedItem != null)
            {
                // Identical to ShowInvoiceDetail except that finance access is granted.
                bool isFinanceAccessGranted = true;

                VMService.ModuleNavigationService.Common.InvoiceMainDialogView(
                    NavigationContext, selectedItem.AccountingCompanyID, selectedItem.VoucherNumber, selectedItem.InvoiceHeaderId, isFinanceAccessGranted, false, null, false);

            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Clean up RelayCommand events, timers and other references to instances if any
        /// </summary>
        public override void Cleanup()
        {
            // Paging is switched off before the request and the commands are dropped, and
            // base.Cleanup runs last.
            AutoPage = false;
            if (SearchRequest != null) { SearchRequest = null; }
            _displayInvoiceDetailCommand = null;
            _downloadInvoiceNonPODocumentCommand = null;
            _downloadRemittanceAdviceDocumentCommand = null;
            _showInvoiceDetailByVoucherCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
