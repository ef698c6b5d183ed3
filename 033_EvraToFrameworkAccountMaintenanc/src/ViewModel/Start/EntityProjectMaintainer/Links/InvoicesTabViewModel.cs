/*
 * Shows one project's sales invoices as a tab, using an invoice collection that its owning dialog
 * supplies, and binds three commands to the grid: clear the column filters, open the sales order
 * behind an invoice row, and export the grid to an xlsx file. The export builds a workbook from
 * the grid under a two-line header made of the tab title and project name. It writes that workbook
 * to a memory stream, passes the stream to the document download service, and opens the file at
 * the path that service returns. Cleanup releases the collection and drops the cached commands.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.IO;
using System.Linq;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Collections.Generic;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.EntitySalesOrders;
using EvraTo.Framework.Common.Module.Patterns.Tabs;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityProjectMaintainer.Links
{
    public class InvoicesTabViewModel : TabItemViewModel
    {
        #region Variables.

        #region Private.

        private string _projectName;
        /// <summary>
        /// The owning dialog creates, fills and refreshes this collection; this tab only exposes it
        /// to the view and cleans it up.
        /// </summary>
        private EntProjectSalesInvoiceCollectionViewModel _invoiceCollection;

        private RelayCommand<VGridView> _clearFilterCommand;
        private RelayCommand<BaseScrollItem<EntProjectSalesInvoiceResponseViewModel>> _navigateOrderCommand;
        private RelayCommand<VGridView> _exportExcelCommand;

        #endregion

        #region Public.

        public EntProjectSalesInvoiceCollectionViewModel InvoiceCollection { get => _invoiceCollection; set => Set(() => InvoiceCollection, ref _invoiceCollection, value); }

        /// <summary>
        /// Each command is built on first access and then cached; once Cleanup has nulled the
        /// field, the next access builds a new command.
        /// </summary>
        public RelayCommand<VGridView> ClearFilterCommand => _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters));
        public RelayCommand<BaseScrollItem<EntProjectSalesInvoiceResponseViewModel>> NavigateOrderCommand => _navigateOrderCommand ?? (_navigateOrderCommand = new RelayCommand<BaseScrollItem<EntProjectSalesInvoiceResponseViewModel>>(NavigateOrder));
        public RelayCommand<VGridView> ExportExcelCommand => _exportExcelCommand ?? (_exportExcelCommand = new RelayCommand<VGridView>(ExportExcel));

        #endregion

        #endregion

        /// <summary>
        /// The tab title is fixed. isVisible comes from the owner, which builds this tab every time
        /// and hides it when invoices were not among the selected link columns.
        /// </summary>
        public InvoicesTabViewModel(INavigationContext context, EntProjectSalesInvoiceCollectionViewModel invoiceCollection, string projectName, bool isVisible) : base(context, "Sales Invoices", false)
        {
            InvoiceCollection = invoiceCollection;
            _projectName = projectName;

            IsVisible = isVisible;
        }

        #region Command Methods.
        /// <summary>
        /// A null grid or a null filter descriptor collection makes this a no-op. Notifications are
        /// suspended around the loop so that the per-column filter clears are reported together on
        /// resume rather than once per column.
        /// </summary>
        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (var c in dataGrid.Columns)
                {
                    c.ClearFilters();
                }
                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        /// <summary>
        /// Navigation needs both a non-blank source company id and a non-blank sales order number
        /// on the row; otherwise the click does nothing. These two values become the
        /// AccountingCompanyId and OrderNumber parameters of the sales order view.
        /// </summary>
        private void NavigateOrder(BaseScrollItem<EntProjectSalesInvoiceResponseViewModel> orderItem)
        {
            if (orderItem != null && orderItem.Entity != null 
                && !string.IsNullOrWhiteSpace(orderItem.Entity.SrcCoyId) && !string.IsNullOrWhiteSpace(orderItem.Entity.SalesOrderNo))
            {
                Dictionary<string, object> salesOrderParameters = new Dictionary<string, object>()
                {
                    { "AccountingCompanyId", orderItem.Entity.SrcCoyId },
                    { "OrderNumber", orderItem.Entity.SalesOrderNo }
                };
                VMService.ModuleNavigationService.SalesInvoicing.EntitySalesOrderNavItemView(salesOrderParameters);
            }
        }

        /// <summary>
        /// RelayCommand takes a void handler, so this wrapper awaits the Task-returning export.
        /// </summary>
        private async void ExportExcel(VGridView dataGrid)
        {
            await ExportAsync(dataGrid);
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            string header = $"Sales Invoices\n{_projectName}";
            // The file name ends with the current date in the current culture's short format; the
            // extension is appended further down.
            string fileName = $"Sales Invoices {DateTime.Now.ToShortDateString()}";

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();

            Workbook wb = ExportGridHelper.CreateWorkbook(dataGrid, header);

            formatProvider.Export(wb, stream);
            // Export leaves the stream positioned at its end, so it is rewound for the download
            // service to read from the first byte.
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The extension is the first one the xlsx provider reports, so the identifier is the
            // file name followed by that extension.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            // The busy indicator covers only the download call, not the workbook build above.
            this.AddIsBusy();
            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest());
            this.RemoveIsBusy();

            // A blank path means no file was produced, so no message is shown and nothing is
            // opened. Otherwise Process.Start opens the file with the application associated with
            // its extension.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data Exported successfully.");
                Process.Start(path);
            }
        }
        #endregion

        /// <summary>
        /// The collection cleaned here is the same instance the owning dialog holds in its own
        /// field.
        /// </summary>
        public override void Cleanup()
        {
            if (_invoiceCollection != null)
            {
                _invoiceCollection.Cleanup();
                _invoiceCollection = null;
            }
            _clearFilterCommand = null;
            _navigateOrderCommand = null;
            _exportExcelCommand = null;
            base.Cleanup();
        }
    }
}
