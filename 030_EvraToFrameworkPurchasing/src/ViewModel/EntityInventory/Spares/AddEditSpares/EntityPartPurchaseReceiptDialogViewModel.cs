/*
 * Backs a receipt list dialog for one purchase order. Refresh reads the accounting company, order
 * number, EpiId, order type and priority from a parameter dictionary, then builds and refreshes a
 * receipt-lines collection for that order. A module lookup sets IsNavigateVoucher when the user
 * has the Ledger module. The export command is enabled only while the bound grid has rows, and it
 * is re-evaluated when the receipt lines finish refreshing. Export writes the grid's visible bound
 * columns to an in-memory xlsx workbook, passes it to the document download service, and opens the
 * saved file on success.
 */
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.ReceiptsTab;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using System.IO;
using EvraTo.Framework.Common.Module.Helper.Data;
using System.Diagnostics;
using System;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityInventory.Spares.AddEditSpares
{
    public class EntityPartPurchaseReceiptDialogViewModel : BaseNavigationViewModel
    {
        #region Private field declartion

        /// <summary>
        /// Receipt lines for the current order; created anew on each Refresh that has parameters,
        /// and cleaned up in Cleanup.
        /// </summary>
        private EntityReceiptLinesCollectionViewModel _receiptedOrderLines;
        private bool _isNavigateVoucher;
        /// <summary>
        /// Company and order number are kept from Refresh for the receipt-lines query and for the
        /// export header and file name; they stay null until a parameter dictionary supplies them.
        /// </summary>
        private string _accountingCompanyId;
        private string _orderNumber;
        private string _epiId;
        private bool _isService;
        private bool _isUrgentOrder;
        #endregion

        #region Property change management

        private RelayCommand<VGridView> _exporttCommand;

        public EntityReceiptLinesCollectionViewModel ReceiptedOrderLines
        {
            get => _receiptedOrderLines;
            set => Set(() => ReceiptedOrderLines, ref _receiptedOrderLines, value);
        }

        public bool IsNavigateVoucher
        {
            get => _isNavigateVoucher;
            set => Set(() => IsNavigateVoucher, ref _isNavigateVoucher, value);
        }

        public bool IsService
        {
            get => _isService;
            set => Set(() => IsService, ref _isService, value);
        }

        public bool IsUrgentOrder
        {
            get => _isUrgentOrder;
            set => Set(() => IsUrgentOrder, ref _isUrgentOrder, value);
        }
        #endregion

        public EntityPartPurchaseReceiptDialogViewModel() : base("Receipt List", "Receipt List")
        {
            if (IsInDesignMode) { }
        }

        #region Commands

        /// <summary>
        /// Created on first access. CanExport receives the same grid that is passed to Export, so
        /// the command is enabled only while that grid holds at least one item.
        /// </summary>
        public RelayCommand<VGridView> ExporttCommand => _exporttCommand ??
            (_exporttCommand = new RelayCommand<VGridView>(Export, CanExport));

        #endregion

        #region Commands Implementation

        public override void RaiseCommandChanges()
        {
            _exporttCommand?.RaiseCanExecuteChanged();
        }
        #endregion
        /// <summary>
        /// Module access is awaited first, so IsNavigateVoucher is set before the receipt lines are
        /// built. The parameter is used as a Dictionary&lt;string, object&gt;; each key is
        /// optional, and a missing key leaves the matching field at its previous value.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            await IsUserHasModuleAccess(GetCurrentCancellationToken());
            if (parameter != null)
            {
                var inputParameters = parameter as Dictionary<string, object>;
                if (inputParameters.ContainsKey("PatIdOrderType"))
                {
                    // IsService is true only when the order-type value equals the key value of
                    // EntityPurchaseOrderType.PurchaseOrder.
                    IsService = inputParameters["PatIdOrderType"].ToString() == EnumsHelper.GetKeyValue(EntityPurchaseOrderType.PurchaseOrder);
                }
                if (inputParameters.ContainsKey("AccountingCompanyId"))
                {
                    _accountingCompanyId = inputParameters["AccountingCompanyId"].ToString();
                }
                if (inputParameters.ContainsKey("OrderNumber"))
                {
                    _orderNumber = inputParameters["OrderNumber"].ToString();
                }

                if (inputParameters.ContainsKey("EpiId"))
                {
                    _epiId = inputParameters["EpiId"].ToString();
                }

                if (inputParameters.ContainsKey("PatIdOrderPriority"))
                {
                    IsUrgentOrder = inputParameters["PatIdOrderPriority"].ToString() == EnumsHelper.GetKeyValue(EntityPurchaseOrderPriority.UrgentOrder);
                }

                ReceiptedOrderLines = new EntityReceiptLinesCollectionViewModel(NavigationContext, _accountingCompanyId, _orderNumber, _epiId, false);
                ReceiptedOrderLines.Refresh();
                // The subscription re-evaluates the export command once the lines finish loading,
                // so the grid's new row count can enable it.
                ReceiptedOrderLines.OnRefreshComplete += ReceiptOrderLineComplete;
            }

        }
        private void ReceiptOrderLineComplete()
        {
            _exporttCommand?.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// The busy state is added before the module call and always removed in finally. A
        /// cancellation is swallowed and leaves IsNavigateVoucher unchanged; a null module list
        /// gives false.
        /// </summary>
        private async Task IsUserHasModuleAccess(CancellationToken token = default)
        {
            AddIsBusy();
            try
            {
                List<Module> moduleList = await VMService.ModuleService.GetModules();
                this.IsNavigateVoucher = moduleList != null && moduleList.Any(x => x.ModuleName == "Ledger");
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private bool CanExport(VGridView dataGrid)
        {
            return dataGrid != null && dataGrid.Items != null && dataGrid.Items.Count > 0;
        }
        private async void Export(VGridView dataGrid)
        {
            await ExportAsync(dataGrid);
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            var header = $"ORDER RECEIPTS ({_accountingCompanyId}-{_orderNumber})";
            // Example: company C1 and order 42 give the header "ORDER RECEIPTS (C1-42)". The file
            // name is that header, a space and the current short date, and the provider's first
            // supported extension is appended further down.
            var fileName = $"{header} {DateTime.Now.ToShortDateString()}";
             IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream sourceStream = new MemoryStream();
            // Only bound columns are exported; invisible ones are dropped in the next step.
            var columns = dataGrid.Columns.OfType<GridViewBoundColumnBase>().Select(c => c).ToList();
            if (columns != null && columns.Any())
            {
                // The loop iterates over a copy, so removing items from columns does not modify
                // the list being enumerated.
                columns.ToList().ForEach(x =>
                {
                    if (!x.IsVisible)
                    {
                        columns.Remove(x);
                    }
                });
            }
            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, columns);
            formatProvider.Export(workbook, sourceStream);
            // Rewinds the stream after writing, so the download service reads the workbook from
            // its first byte.
            sourceStream.Seek(0, SeekOrigin.Begin);
            var response = new ShipSureDocumentDownloadResponse
            {
                ByteStream = sourceStream,
                Identifier = fileName + formatProvider.SupportedExtensions.First()
            };
            string path;
            AddIsBusy();
            try
            {
                // On any exception the error message is shown and the method returns without the
                // success alert; the finally block still clears the busy state.
                path = await this.VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            }
            catch (Exception ex)
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Error, ex.Message);
                return;
            }
            finally
            {
                RemoveIsBusy();
            }
            // An empty or whitespace path shows nothing. Otherwise the success alert is shown and
            // the saved file is handed to Process.Start.
            if (!string.IsNullOrWhiteSpace(path))
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully.");
                Process.Start(path);
            }
        }

        /// <summary>
        /// Cleans up the receipt lines before dropping the reference, then drops the command so a
        /// later access would create a new one. The base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_receiptedOrderLines != null)
            {
                _receiptedOrderLines.Cleanup();
                _receiptedOrderLines = null;
            }
            if (_exporttCommand != null)
            {
                _exporttCommand = null;
            }
            base.Cleanup();
        }
    }
}
