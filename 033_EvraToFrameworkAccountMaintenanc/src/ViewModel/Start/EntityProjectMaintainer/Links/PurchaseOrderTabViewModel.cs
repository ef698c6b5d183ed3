/*
 * Backs the purchase order tab for one project. It exposes the order collection to the view and
 * handles three commands: clear grid filters, open a selected order, and export the grid to xlsx.
 * Navigation hands the selected order's number and company id to the purchasing module's item
 * view. Export builds a workbook from the grid, streams it to the document service, and opens the
 * saved file when a path comes back. Cleanup releases the collection and drops all three cached
 * commands, so each would be rebuilt if read again.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.EntitySalesOrders;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityProjectMaintainer.Links
{
    public class PurchaseOrderTabViewModel : TabItemViewModel
    {
        #region Local Fields

        /// <summary>
        /// Assigned in the constructor and consumed only by the export header.
        /// </summary>
        private string _projectName = null;

        /// <summary>
        /// Owned by this tab: Cleanup calls its Cleanup and clears the reference.
        /// </summary>
        private EntProjectPurchOrderCollectionViewModel _purchOrderCollection = null;
        #endregion

        #region Public Properties
        
        public EntProjectPurchOrderCollectionViewModel PurchOrderCollection
        {
            get { return _purchOrderCollection; }
            set
            {
                Set(() => PurchOrderCollection, ref _purchOrderCollection, value);
            }
        }
        #endregion

        #region Commands

        private RelayCommand<VGridView> _clearFilterCommand = null;
        public RelayCommand<VGridView> ClearFilterCommand
        {
            get
            {
                // Created on first access and then reused until Cleanup clears it.
                return _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters));
            }
        }

        private RelayCommand<BaseScrollItem<EntProjectPurchaseOrderResponseViewModel>> _navigateOrderCommand = null;
        /// <summary>
        /// Bound with a scroll item wrapper, not a bare order; the order itself is read from its
        /// Entity.
        /// </summary>
        public RelayCommand<BaseScrollItem<EntProjectPurchaseOrderResponseViewModel>> NavigateOrderCommand
        {
            get
            {
                return _navigateOrderCommand ?? (_navigateOrderCommand = new RelayCommand<BaseScrollItem<EntProjectPurchaseOrderResponseViewModel>>(NavigateOrder));
            }
        }

        private RelayCommand<VGridView> _exportExcelCommand = null;
        public RelayCommand<VGridView> ExportExcelCommand
        {
            get
            {
                return _exportExcelCommand ?? (_exportExcelCommand = new RelayCommand<VGridView>(ExportExcel));
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The collection is assigned before the project name; neither is read during construction,
        /// so this order has no effect. The base receives the title "Purchase Orders".
        /// </summary>
        public PurchaseOrderTabViewModel(INavigationContext context, EntProjectPurchOrderCollectionViewModel purchOrderCollection, string projectName,
                                                bool isVisible) : base(context, "Purchase Orders", false)
        {
            this.PurchOrderCollection = purchOrderCollection;
            this._projectName = projectName;

            IsVisible = isVisible;
        }
        #endregion

        #region Command Methods
        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Batching the per-column clears inside a suspend/resume pair gives a single grid
                // refresh. A null grid or null descriptors leave the grid untouched.
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (var c in dataGrid.Columns)
                {
                    c.ClearFilters();
                }
                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        private void NavigateOrder(BaseScrollItem<EntProjectPurchaseOrderResponseViewModel> purchaseOrder)
        {
            // All four values must be present: the item, its entity, the order number and the
            // company id. A click on an item missing any of them is ignored.
            if (purchaseOrder != null && purchaseOrder.Entity != null && purchaseOrder.Entity.OrderNo != null && purchaseOrder.Entity.CoyId != null)
            {
                // Navigation is keyed on the order number together with the company id.
                VMService.ModuleNavigationService.Purchasing.NavigateEntityProcurementItemView(purchaseOrder.Entity.OrderNo, purchaseOrder.Entity.CoyId);
            }
        }

        /// <summary>
        /// The command's void callback forwards to the awaitable export so the awaited steps run in
        /// order.
        /// </summary>
        private async void ExportExcel(VGridView dataGrid)
        {
            await ExportAsync(dataGrid);
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            // For project "Delta", the sheet header is "Purchase Order", a newline, then "Delta".
            string header = string.Format("Purchase Order\n{0}", _projectName);
            // The current date is rendered with the machine's short date format; the extension is
            // appended to the identifier.
            string fileName = string.Format("Purchase Order {0}", DateTime.Now.ToShortDateString());
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();
            Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            formatProvider.Export(workbook, stream);
            // The position returns to zero after Export so the service reads the workbook from the
            // start.
            stream.Seek(0, SeekOrigin.Begin);
            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse
            {
                ByteStream = stream,
                Identifier = fileName + formatProvider.SupportedExtensions.First()
            };
            // Busy is shown only while the document service saves the file.
            AddIsBusy();
            string path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new Framework.Common.Model.CustomQueueRequest());
            RemoveIsBusy();
            // A blank or null path means no confirmation and no file launch.
            if (!String.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Information, "Data Exported successfully.");
                // The shell opens the saved file using the system's association for its extension.
                System.Diagnostics.Process.Start(path);
            }
        }
        #endregion

        public override void Cleanup()
        {
            if (_purchOrderCollection != null)
            {
                _purchOrderCollection.Cleanup();
                // Cleared on the field directly, so no change notification is raised for
                // PurchOrderCollection.
                _purchOrderCollection = null;
            }

            _clearFilterCommand = null;
            // Each cached command is dropped, including the navigation command specific to this
            // tab.
            _navigateOrderCommand = null;
            _exportExcelCommand = null;

            base.Cleanup();
        }
    }
}
