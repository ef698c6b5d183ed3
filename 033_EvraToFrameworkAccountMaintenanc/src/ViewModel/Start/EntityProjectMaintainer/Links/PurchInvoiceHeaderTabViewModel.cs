/*
 * Drives the purchase invoice tab of a project, wrapping an invoice collection for the view and
 * serving two grid commands. Clear-filter empties every column's filter in one batched update.
 * Export turns the grid into an xlsx workbook in memory and hands it to the document service. When
 * the service returns a path, the tab shows a confirmation and opens the file. Cleanup disposes of
 * the collection and the cached commands.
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
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityProjectMaintainer.Links
{
    public class PurchInvoiceHeaderTabViewModel : TabItemViewModel
    {
        #region Local Fields

        /// <summary>
        /// Used only as the second line of the exported sheet's header.
        /// </summary>
        private string _projectName = null;

        private EntProjectPurchInvoiceCollectionViewModel _purchInvoiceHeader = null;
        #endregion

        #region Public Properties
        
        public EntProjectPurchInvoiceCollectionViewModel PurchInvoiceHeader
        {
            get { return _purchInvoiceHeader; }
            set
            {
                // Routing the assignment through Set keeps bindings informed when the collection
                // is swapped or cleared in Cleanup.
                Set(() => PurchInvoiceHeader, ref _purchInvoiceHeader, value);
            }
        }
        #endregion

        #region Commands

        private RelayCommand<VGridView> _clearFilterCommand = null;
        public RelayCommand<VGridView> ClearFilterCommand
        {
            get
            {
                // Lazily built and cached; Cleanup resets the field, so a later read creates a new
                // instance.
                return _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters));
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
        /// The base gets "Purchase Invoices" as the tab title, while the export uses the singular
        /// "Purchase Invoice".
        /// </summary>
        public PurchInvoiceHeaderTabViewModel(INavigationContext context, EntProjectPurchInvoiceCollectionViewModel purchInvoiceHeader, string projectName,
                                                bool isVisible) : base(context, "Purchase Invoices", false)
        {
            this._projectName = projectName;
            this.PurchInvoiceHeader = purchInvoiceHeader;

            IsVisible = isVisible;
        }
        #endregion

        #region Command Methods
        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Notifications stay off while each column clears its filter, so the grid
                // refreshes once on resume. A null grid or a null FilterDescriptors collection
                // skips everything.
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (var c in dataGrid.Columns)
                {
                    c.ClearFilters();
                }
                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        /// <summary>
        /// Needed because RelayCommand invokes a void method; the real work is in the awaitable
        /// ExportAsync.
        /// </summary>
        private async void ExportExcel(VGridView dataGrid)
        {
            await ExportAsync(dataGrid);
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            // With project name "Gamma", the header becomes "Purchase Invoice", a newline, then
            // "Gamma".
            string header = string.Format("Purchase Invoice\n{0}", _projectName);
            // Dated with the machine's short date format; the extension is added when the
            // identifier is built.
            string fileName = string.Format("Purchase Invoice {0}", DateTime.Now.ToShortDateString());
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();
            Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            formatProvider.Export(workbook, stream);
            // Export leaves the stream positioned at its end; rewinding is needed so the service
            // reads the whole file.
            stream.Seek(0, SeekOrigin.Begin);
            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse
            {
                ByteStream = stream,
                Identifier = fileName + formatProvider.SupportedExtensions.First()
            };
            // The busy state spans only the service call, which may take time to save the file.
            AddIsBusy();
            string path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new Framework.Common.Model.CustomQueueRequest());
            RemoveIsBusy();
            // Without a non-blank path, the export ends quietly.
            if (!String.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Information, "Data Exported successfully.");
                // The returned path is opened by the shell with the default application for its
                // extension.
                System.Diagnostics.Process.Start(path);
            }
        }
        #endregion

        public override void Cleanup()
        {
            if (_purchInvoiceHeader != null)
            {
                _purchInvoiceHeader.Cleanup();
                // Setting null through the property raises a change notification, unlike assigning
                // the field directly.
                PurchInvoiceHeader = null;
            }

            _clearFilterCommand = null;
            _exportExcelCommand = null;

            base.Cleanup();
        }
    }
}
