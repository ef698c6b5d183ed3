/*
 * Shows the invoices raised against one purchase order and opens a chosen supplier invoice
 * document. Refresh stores the order status and fetches invoice rows only when the status makes
 * the panel visible. Each fetched row is wrapped in a SummaryPurchaseOrderInvoicingWrapper that
 * carries its own display colours. The download command runs GetInvoiceDocument without awaiting
 * it, and that method opens the downloaded file. Cleanup cleans each wrapper and drops the
 * command.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Diagnostics;


namespace EvraTo.Framework.Purchasing.ViewModel.Start.Summary
{
    public class SummaryPurchaseOrderInvoicesViewModel : BaseViewModel
    {
        public List<SummaryPurchaseOrderInvoicingWrapper> Items { get { return _items; } set { Set(() => Items, ref _items, value); } }

        /// <summary>
        /// Visible only when a status is set and it is none of Quoted, Cancelled, AmmendRequired,
        /// WaitingForApproval, PartiallyApproved or Served; for example, Saved shows the panel.
        /// </summary>
        public bool IsVisible { get { return _status.HasValue && _status != PurchaseOrderStatus.Quoted && _status != PurchaseOrderStatus.Cancelled && _status != PurchaseOrderStatus.AmmendRequired && _status != PurchaseOrderStatus.WaitingForApproval && _status != PurchaseOrderStatus.PartiallyApproved && _status != PurchaseOrderStatus.Served; } }

        #region private Fields

        private PurchaseOrderStatus? _status;
        private List<SummaryPurchaseOrderInvoicingWrapper> _items;
        private RelayCommand<SummaryPurchaseOrderInvoicingWrapper> _downloadSupplierInvoiceCommand;
        #endregion

        public SummaryPurchaseOrderInvoicesViewModel(INavigationContext context) : base(context)
        {
            if (IsInDesignMode)
            {
                Task dummyTask = Refresh("1001", "1111", PurchaseOrderStatus.Saved, CreateCurrentCancelationToken());
            }
        }

        /// <summary>
        /// The command is created on first access; Cleanup sets the field to null, so the next
        /// access builds a new one.
        /// </summary>
        public RelayCommand<SummaryPurchaseOrderInvoicingWrapper> DownloadSupplierInvoiceCommand { get { return _downloadSupplierInvoiceCommand ?? (_downloadSupplierInvoiceCommand = new RelayCommand<SummaryPurchaseOrderInvoicingWrapper>(DownloadInvoice)); } }

        #region Methods

        public async Task Refresh(string coyId, string orderNo, PurchaseOrderStatus? status, CancellationToken token)
        {
            AddIsBusy();

            // The status must be stored before the check below, because IsVisible reads _status.
            _status = status;

            if (!string.IsNullOrWhiteSpace(coyId) && !string.IsNullOrWhiteSpace(orderNo) && IsVisible)
            {
                var items = await VMService.DataService.PurchasingDataserviceAPI.GetSummaryPoInvoicing(new GetSummaryPoInvoicingRequest() { CoyId = coyId, OrderNo = orderNo }, token).WithCatchCancellation();
                
                // A null result leaves Items null rather than empty; each row gets the shared
                // navigation context.
                Items = items != null ? items.Select(x => new SummaryPurchaseOrderInvoicingWrapper(x, NavigationContext)).ToList() : null;
            }
            else
            {
                Items = null;
            }

            // IsVisible is computed, so bindings are told explicitly once the new status is in
            // place.
            RaisePropertyChanged(() => IsVisible);
            RemoveIsBusy();
        }

        /// <summary>
        /// Requires a selected row with either an invoice document id or an EttId; one of them is
        /// enough for the request.
        /// </summary>
        private async Task GetInvoiceDocument(SummaryPurchaseOrderInvoicingWrapper selectedDocument)
        {
            if (selectedDocument != null
                && selectedDocument.Entity != null
                && (!string.IsNullOrWhiteSpace(selectedDocument.Entity.InvoiceDocumentId) || !string.IsNullOrWhiteSpace(selectedDocument.Entity.EttId)))
            {
                AddIsBusy();
            
                // The previous token is released and a new one created, so each download runs
                // under its own token.
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();

                // Stays empty when the download is cancelled or throws, which skips the open step
                // below.
                string path = string.Empty;

                try
                {
                    // Download and store it locally
                    path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest()
                    {
                        EttId = selectedDocument.Entity.EttId,
                        IndId = selectedDocument.Entity.InvoiceDocumentId
                    }, null, cancelToken);
                }
                catch (OperationCanceledException)
                {
                    // Do Nothing
                }
                catch (Exception ex)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, ex.Message);
                }

                // Load the document from created temp file location
                if (!string.IsNullOrWhiteSpace(path))
                {
                    // Hands the local file path to the operating system to open.
                    Process.Start(path);
                }

                // Download errors are caught above, so the busy flag is cleared after them as well.
                RemoveIsBusy();
            }
            else
            {
                // Shown when no row is selected or the row has neither identifier.
                VMService.DialogService.AlertOnUI(MessageType.Error, "Document not found.");
            }
        }

        private void DownloadInvoice(SummaryPurchaseOrderInvoicingWrapper selectedDocument)
        {
            // RelayCommand takes a synchronous action, so the task is started and not awaited;
            // errors are handled inside GetInvoiceDocument.
            Task downloadTyphoonTask = GetInvoiceDocument(selectedDocument);
        }


        public override void Cleanup()
        {
            if (Items != null)
            {
                // Each wrapper is cleaned up before the list is emptied and the property set to
                // null, so bindings see the list go away.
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
