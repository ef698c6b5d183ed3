/*
 * Shows the receipt lines of one purchase order in a tab that is visible only while the selected
 * order is at the Received stage. Each Refresh with an order saves its company id and order
 * number, decides whether it is a service order, and builds and loads a fresh receipt-lines
 * collection whose load completion re-checks the export command. Separately, a module lookup sets
 * IsNavigateVoucher when a module named "Ledger" is present. Export turns the grid's visible bound
 * columns into an xlsx workbook in memory, passes it to the document download service and opens
 * the saved file.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.IO;
using System.Diagnostics;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using Telerik.Windows.Controls;
using System.Collections.Generic;
using EvraTo.Framework.Common.Module.Helper.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.SharedAPI;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.ReceiptsTab
{
    /// <summary>
    /// A Tab Item view model that lists the receipts of an entity purchase order.
    /// It is visible only when the selected order has been received.
    /// </summary>
    public class EntityOrderReceiptsTabViewModel : TabItemViewModel<EntityOrderPreviewViewModel>
    {
        #region Member Variables

        /// <summary>
        /// Replaced by a new instance on every Refresh that has an order; Cleanup cleans it up and
        /// drops it.
        /// </summary>
        private EntityReceiptLinesCollectionViewModel _receiptedOrderLines;
        #endregion
        #region Properties

        public EntityReceiptLinesCollectionViewModel ReceiptedOrderLines
        {
            get
            {
                return _receiptedOrderLines;
            }
            set
            {
                Set(() => ReceiptedOrderLines, ref _receiptedOrderLines, value);
            }
            
        }

        /// <summary>
        /// Set by IsUserHasModuleAccess once the module list arrives, so it stays false until then.
        /// </summary>
        private bool _isNavigateVoucher;

        public bool IsNavigateVoucher
        {
            get
            {
                return _isNavigateVoucher;
            }
            set
            {
                Set(() => IsNavigateVoucher, ref _isNavigateVoucher, value);
            }
        }

        #region Commands
        /// <summary>
        /// Built lazily on first read, and rebuilt if read again after Cleanup has cleared it.
        /// </summary>
        private RelayCommand<VGridView> _exportReceiptsCommand;

        public RelayCommand<VGridView> ExportReceiptsCommand
        {
            get
            {
                return _exportReceiptsCommand ?? (_exportReceiptsCommand = new RelayCommand<VGridView>(Export, CanExport));
            }
        }        
        #endregion

        #endregion

        #region Backing Properties
        /// <summary>
        /// Both values come from the last order given to Refresh and feed the receipt-lines query
        /// and the export header and file name.
        /// </summary>
        private string _accountingCompanyId;        
        private string _orderNumber;        

        /// <summary>
        /// True only when the order's type key matches the Service order type key.
        /// </summary>
        private bool _isService;

        public bool IsService
        {
            get
            {
                return _isService;
            }
            set
            {
                Set(() => IsService, ref _isService, value);
            }
        }

        #endregion
        #region Constructor
        public EntityOrderReceiptsTabViewModel(INavigationContext context)
            : base(context, "RECEIPTS", false)
        {

        }

        #endregion
        #region INavigationAware Interface for Tab

        public override void NavigateRefresh(object parameter)
        {
            // The parameter is cast directly, so a non-null object of another type throws
            // InvalidCastException, while null leaves IsVisible as it was.
            var selectedEntity = (EntityOrderPreviewViewModel)parameter;
            if(selectedEntity != null)
            {
                this.IsVisible = selectedEntity.EosId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.Received);
            }
            base.NavigateRefresh(parameter);
        }

        #endregion
        #region Overriden Methods
        public override void Refresh(EntityOrderPreviewViewModel order)
        {
            // The returned task is not awaited, so the module lookup runs alongside the line load
            // and IsNavigateVoucher changes whenever GetModules finishes.
            IsUserHasModuleAccess(GetCurrentCancellationToken());
            if(order != null)
            {
                _accountingCompanyId = order.AccountingCompanyId;
                _orderNumber = order.OrderNumber;
                IsService = order.PatIdOrderType == EnumsHelper.GetKeyValue(EntityPurchaseOrderType.Service);
                // A new collection is created on each refresh so that lines from a previously
                // selected order are never shown.
                this.ReceiptedOrderLines = new EntityReceiptLinesCollectionViewModel(this.NavigationContext, this._accountingCompanyId, this._orderNumber, false);
                this.ReceiptedOrderLines.Refresh();
                // When loading finishes, the export command's CanExecute is raised again, so the
                // button enables once the grid has rows.
                ReceiptedOrderLines.OnRefreshComplete += RaiseCommandChanges;
            }
            base.Refresh(order);
        }

        private void RaiseCommandChanges()
        {
            if(_exportReceiptsCommand != null)
            {
                _exportReceiptsCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion

        /// <summary>
        /// AddIsBusy is always matched by RemoveIsBusy in finally, and cancellation ends the check
        /// silently. A null module list gives false.
        /// </summary>
        private async Task IsUserHasModuleAccess(System.Threading.CancellationToken token)
        {
            this.AddIsBusy();
            try
            {
                List<Module> moduleList = await this.VMService.ModuleService.GetModules();
                IsNavigateVoucher = moduleList != null && moduleList.Any(x => x.ModuleName == "Ledger");
            }
            catch(OperationCanceledException)
            {
                // We're just ending this process altogether.
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        #region Export Methods
        private bool CanExport(VGridView dataGrid)
        {
            // Export is disabled for a null grid, null Items or zero rows.
            return dataGrid != null && dataGrid.Items != null && dataGrid.Items.Count > 0;
        }

        private async void Export(VGridView dataGrid)
        {
            await ExportAsync(dataGrid);
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            // For company "A1" and order "7" the header is "ORDER RECEIPTS (A1-7)", and the file
            // name appends the current short date.
            var header = $"ORDER RECEIPTS ({_accountingCompanyId}-{_orderNumber})";
            var fileName = $"{header} {DateTime.Now.ToShortDateString()}";
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();

            // Only bound columns are exported, because unbound columns have no member to read
            // values from.
            var columns = dataGrid.Columns.OfType<GridViewBoundColumnBase>().Select(c => c).ToList();
            if (columns != null && columns.Any())
            {
                // The loop runs over a copy from ToList, so removing hidden columns from the
                // original list does not alter the sequence being enumerated.
                columns.ToList().ForEach(x =>
                {
                    if (!x.IsVisible)
                    {
                        columns.Remove(x);
                    }
                });
            }

            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, columns);
            formatProvider.Export(workbook, stream);
            // The stream is rewound after writing, so the download service reads the workbook from
            // its first byte.
            stream.Seek(0, System.IO.SeekOrigin.Begin);

            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The identifier is the file name plus the provider's first supported extension, which
            // gives the saved file its xlsx type.
            response.Identifier = $"{fileName}{ formatProvider.SupportedExtensions.First()}";
            AddIsBusy();
            string path = null;
            try
            {
                // If the download throws, an error alert is shown and path stays null, so neither
                // the success message nor the file opening happens.
                path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            }
            catch (Exception)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Data could not be exported.");
            }
            finally
            {
                RemoveIsBusy();
            }

            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Message, "Data exported successfully.");
                // Opens the saved file with whatever application the shell associates with its
                // extension.
                Process.Start(path);
            }

        }
        #endregion

        #region Cleanup
        /// <summary>
        /// Clearing the command field means a later read of ExportReceiptsCommand builds a new one.
        /// </summary>
        public override void Cleanup()
        {
            if (this._receiptedOrderLines != null)
            {
                this._receiptedOrderLines.Cleanup();
                this._receiptedOrderLines = null;
            }
            this._exportReceiptsCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
