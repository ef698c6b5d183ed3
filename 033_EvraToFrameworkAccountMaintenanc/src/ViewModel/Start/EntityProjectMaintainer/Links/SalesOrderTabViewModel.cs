/*
 * Supplies the "Sales Orders" tab for a project. It holds the project's sales order collection for
 * binding and exposes three commands, each created lazily and cached: one clears a grid's column
 * filters, one opens a selected order, and one exports the grid to Excel. The export builds an
 * xlsx workbook in memory, hands it to the document service, and opens whatever location that
 * service returns. Cleanup releases the collection and drops the cached commands before the base
 * cleanup runs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.EntitySalesOrders;
using EvraTo.Framework.Common.Module.ViewModelBase.Ship;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityProjectMaintainer.Links
{
    public class SalesOrderTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// Used only as the second header line of the exported sheet.
        /// </summary>
        private string _projectName;
        private EntProjectSalesOrderCollectionViewModel _salesOrderCollection;

        #region UI Binding

        public EntProjectSalesOrderCollectionViewModel SalesOrderCollection
        {
            get { return _salesOrderCollection; }
            set { Set(() => SalesOrderCollection, ref _salesOrderCollection, value); }
        }

        private RelayCommand<VGridView> _clearFilterCommand;
        public RelayCommand<VGridView> ClearFilterCommand
        {
            get
            {
                // Built on first read and cached; after Cleanup nulls the field, the next read
                // builds a fresh command.
                return _clearFilterCommand ?? (_clearFilterCommand =
                           new RelayCommand<VGridView>(this.ClearFilters));
            }
        }

        private RelayCommand<BaseScrollItem<EntProjectSalesOrderResponseViewModel>> _navigateOrderCommand;
        public RelayCommand<BaseScrollItem<EntProjectSalesOrderResponseViewModel>> NavigateOrderCommand
        {
            get
            {
                return _navigateOrderCommand ?? (_navigateOrderCommand =
                           new RelayCommand<BaseScrollItem<EntProjectSalesOrderResponseViewModel>>(this.NavigateOrder));
            }
        }

        private RelayCommand<VGridView> _exportExcelCommand;
        public RelayCommand<VGridView> ExportExcelCommand
        {
            get { return _exportExcelCommand ?? (_exportExcelCommand = new RelayCommand<VGridView>(this.ExportExcel)); }
        }

        #endregion
        /// <summary>
        /// The collection is assigned through the property setter so bindings receive a change
        /// notification; the tab title passed to the base is fixed.
        /// </summary>
        public SalesOrderTabViewModel(EvraTo.Framework.Common.Services.INavigationContext context, EntProjectSalesOrderCollectionViewModel salesOrderCollection, string projectName, bool isVisible) : base(context, "Sales Orders", false)
        {
            SalesOrderCollection = salesOrderCollection;
            this._projectName = projectName;
            IsVisible = isVisible;
        }

        #region UI Method
        private void ClearFilters(VGridView dataGrid)
        {
            // With a null grid or no filter descriptor collection, the command does nothing.
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Notifications are suspended while each column's filter is cleared, so the grid
                // sees one change on resume instead of one per column; the resume must follow the
                // loop or later filter changes would go unreported.
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (Telerik.Windows.Controls.GridViewColumn c in dataGrid.Columns)
                {
                    c.ClearFilters();
                }

                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        private void NavigateOrder(BaseScrollItem<EntProjectSalesOrderResponseViewModel> orderItem)
        {
            // Navigates only when the item, its entity, the company id and the order number are
            // all present; a blank or whitespace-only id silently skips navigation.
            if (orderItem != null && orderItem.Entity != null && !string.IsNullOrWhiteSpace(orderItem.Entity.CoyId) &&
                !string.IsNullOrWhiteSpace(orderItem.Entity.OrderNo))
            {
                // These two keys carry the company and order number to the sales invoicing order
                // view.
                var dict = new Dictionary<string, object>
                {
                    { "AccountingCompanyId", orderItem.Entity.CoyId },
                    { "OrderNumber", orderItem.Entity.OrderNo }
                };
                VMService.ModuleNavigationService.SalesInvoicing.EntitySalesOrderNavItemView(dict);
            }
        }
        private async void ExportExcel(VGridView dataGrid)
        {
            // The command handler only awaits the export; all the work happens in ExportAsync.
            await ExportAsync(dataGrid);

        }
        #endregion

        private async Task ExportAsync(VGridView dataGrid)
        {
            // Two-line header: the fixed title, then the project name, e.g. "Sales Order\nAlpha"
            // for project "Alpha".
            string header = $"Sales Order\n{_projectName}";
            // The date part follows the current culture's short date format.
            string fileName = $"Sales Order {System.DateTime.Now.ToShortDateString()}";

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();

            var workStream = new System.IO.MemoryStream();
            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            // Exporting leaves the stream positioned at its end.
            formatProvider.Export(workbook, workStream);
            // Rewinding to the start lets the download service read the whole workbook rather than
            // nothing.
            workStream.Seek(0, System.IO.SeekOrigin.Begin);
            var document = new Contracts.Custom.Document.ShipSureDocumentDownloadResponse()
            {
                ByteStream = workStream,
                Identifier = fileName + formatProvider.SupportedExtensions.First()
            };

            // The busy state covers only the service call; the workbook is built before it is set.
            AddIsBusy();
            var url =
                           await
                               VMService.DataService.DocumentService.ProcessDocumentDownload(document,
                                    new ProgressIndicator(),
                                   new CustomQueueRequest());
            RemoveIsBusy();

            // An empty or whitespace result means there is no location to open, so no alert is
            // shown and nothing is launched.
            if (!string.IsNullOrWhiteSpace(url))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data Exported successfully.");
                System.Diagnostics.Process.Start(url);
            }

            
        }

        /// <summary>
        /// The child collection is cleaned before its reference is dropped, and the base cleanup
        /// runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_salesOrderCollection != null)
            {
                _salesOrderCollection.Cleanup();
                _salesOrderCollection = null;
            }

            _clearFilterCommand = null;
            _navigateOrderCommand = null;
            _exportExcelCommand = null;
            base.Cleanup();
        }
    }
}
