/*
 * Lists the supplier invoices for one entity purchase order and opens the document of a chosen
 * invoice. Refresh stores the status and fetches the invoicing rows only when a company and order
 * number are given and the status makes the section visible. It wraps each row in its own view
 * model; otherwise it clears the list. The download command starts GetInvoiceDocument without
 * awaiting it. That method obtains a fresh cancellation token, downloads the document and passes
 * the returned file path to Process.Start. Cleanup runs each row's own cleanup before dropping the
 * list.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.Summary
{
    public class EntitySummaryPOInvoiceViewModel : BaseViewModel
    {
        #region Fields
        /// <summary>
        /// Status key from the last Refresh, and the only input to IsVisible.
        /// </summary>
        private string _status;
        #endregion

        #region Constructor
        public EntitySummaryPOInvoiceViewModel(INavigationContext context) : base(context)
        {
        }
        #endregion

        #region Properties

        private List<EntitySummaryPOInvoicingViewModel> _items;
        public List<EntitySummaryPOInvoicingViewModel> Items { get => _items; set => Set(() => Items, ref _items, value); }
        /// <summary>
        /// Computed on each read from _status, so Refresh raises its change by hand. A null status
        /// is hidden.
        /// </summary>
        public bool IsVisible { get { return _status != null && _status != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.New)
                                                            && _status != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PendingApproval)
                                                            && _status != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.AmendPending)
                                                            && _status != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.RejectedOrAmendmentRequired)
                                                            && _status != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PoSent)
                                                            && _status != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.AmendSent); } }

        #endregion

        #region Command
        /// <summary>
        /// Built without a CanExecute delegate, so the command is always enabled and the selected
        /// row is checked inside GetInvoiceDocument.
        /// </summary>
        private RelayCommand<EntitySummaryPOInvoicingViewModel> _downloadSupplierInvoiceCommand;
        public RelayCommand<EntitySummaryPOInvoicingViewModel> DownloadSupplierInvoiceCommand
        { get => _downloadSupplierInvoiceCommand ?? (_downloadSupplierInvoiceCommand = new RelayCommand<EntitySummaryPOInvoicingViewModel>(DownloadInvoice)); }

        #endregion

        #region Methods
        /// <summary>
        /// The status is stored before the visibility test, because IsVisible reads _status.
        /// </summary>
        public async Task Refresh(string coyId, string orderNo, string status, CancellationToken token)
        {
            AddIsBusy();
            _status = status;
            if (!string.IsNullOrWhiteSpace(coyId) && !string.IsNullOrWhiteSpace(orderNo) && IsVisible)
            {
                var request = new GetEntitySummaryPoInvoicingRequest
                {
                    CoyId = coyId,
                    OrderNo = orderNo
                };

                var items = await VMService.DataService.PurchasingDataserviceAPI.GetEntitySummaryPoInvoicing(request, token).WithCatchCancellation();
                // A null result from the service leaves Items null rather than an empty list.
                Items = items?.Select(x => new EntitySummaryPOInvoicingViewModel(x, NavigationContext))?.ToList();
            }
            else
            {
                Items = null;
            }

            // Raised after the status change so the view re-reads the computed visibility.
            RaisePropertyChanged(() => IsVisible);
            RemoveIsBusy();
        }

        private async Task GetInvoiceDocument(EntitySummaryPOInvoicingViewModel selectedDocument)
        {
            // A missing row, entity or blank document id shows a warning instead of starting a
            // download.
            if (selectedDocument != null && selectedDocument.Entity != null && !string.IsNullOrWhiteSpace(selectedDocument.Entity.InvoiceDocumentId))
            {
                AddIsBusy();

                // The view model's current token is released and a new one created before the
                // request is passed that new token.
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();

                // Starts empty, so a cancelled download leaves nothing to open.
                string path = string.Empty;

                try
                {
                    path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest { IndId = selectedDocument.InvoiceDocumentId }, null, cancelToken);
                }
                catch (OperationCanceledException) { }

                if (!string.IsNullOrWhiteSpace(path))
                {
                    // Passes the downloaded file path to Process.Start, so the file opens outside
                    // the application.
                    Process.Start(path);
                }

                RemoveIsBusy();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Document not found.");
            }
        }
        private void DownloadInvoice(EntitySummaryPOInvoicingViewModel selectedDocument)
        {
            // The task is discarded so the command returns at once; nothing here awaits its
            // result.
            _ = GetInvoiceDocument(selectedDocument);
        }

        /// <summary>
        /// Each row is cleaned up before the list is emptied, and assigning Items null raises a
        /// change notification.
        /// </summary>
        public override void Cleanup()
        {
            if (Items != null)
            {
                Items.ForEach(x => x.Cleanup());
                Items.Clear();
                Items = null;
            }
            _downloadSupplierInvoiceCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
