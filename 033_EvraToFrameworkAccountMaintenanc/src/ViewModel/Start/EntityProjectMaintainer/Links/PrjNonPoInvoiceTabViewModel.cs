/*
 * Shows one project's non-PO invoice collection as a tab, and backs two grid commands: clearing
 * every column filter and exporting the grid to a spreadsheet. An export goes from the grid to a
 * workbook, then to an in-memory xlsx stream, then to the document service. The service returns a
 * saved file path, which the tab announces and opens. The project name passed to the constructor
 * is used only to title the exported sheet. Cleanup releases the collection and drops the cached
 * commands.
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
using EvraTo.Framework.Common.Module.ViewModel.Data.FinanceOverview;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityProjectMaintainer.Links
{
    public class PrjNonPoInvoiceTabViewModel : TabItemViewModel
    {
        #region Local Fields
        /// <summary>
        /// Set once in the constructor and read only when building the export header.
        /// </summary>
        private string _projectName = null;
        private EntProjectNonPoInvoiceCollectionViewModel _nonPoInvoice = null;
        #endregion

        #region Public Properties
        
        public EntProjectNonPoInvoiceCollectionViewModel NonPoInvoice
        {
            get { return _nonPoInvoice; }
            set
            {
                Set(() => NonPoInvoice, ref _nonPoInvoice, value);
            }
        }
        #endregion

        #region Commands

        private RelayCommand<VGridView> _clearFilterCommand = null;
        public RelayCommand<VGridView> ClearFilterCommand
        {
            get
            {
                // Built on first read and cached; once Cleanup nulls the field, the next read
                // builds a fresh command.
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
        /// The base receives the tab title "Non PO Invoice". Visibility comes from the caller and
        /// is assigned after base construction.
        /// </summary>
        public PrjNonPoInvoiceTabViewModel(INavigationContext context, EntProjectNonPoInvoiceCollectionViewModel purchInvoiceHeader, string projectName,
                                                bool isVisible) : base(context, "Non PO Invoice", false)
        {
            this._projectName = projectName;
            this.NonPoInvoice = purchInvoiceHeader;

            IsVisible = isVisible;
        }
        #endregion

        #region Command Methods
        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Suspending notifications while the loop runs lets the grid refilter once, on
                // resume, rather than once per column. A null grid or null descriptor collection
                // turns the whole call into a no-op.
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (var c in dataGrid.Columns)
                {
                    c.ClearFilters();
                }
                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        /// <summary>
        /// RelayCommand takes a void action, so this wrapper exists to await the Task-returning
        /// export.
        /// </summary>
        private async void ExportExcel(VGridView dataGrid)
        {
            await ExportAsync(dataGrid);
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            // With project name "Alpha", the header is "Non PO Invoice", a line break, then
            // "Alpha".
            string header = string.Format("{0}\n{1}", "Non PO Invoice", _projectName);
            // The file name is the title plus today's date in the machine's short date format; the
            // extension is appended when the response is built.
            string fileName = string.Format("{0} {1}", "Non PO Invoice", DateTime.Now.ToShortDateString());
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();
            Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            formatProvider.Export(workbook, stream);
            // Export leaves the position at the end of the stream, so rewinding lets the document
            // service read the workbook from its first byte.
            stream.Seek(0, SeekOrigin.Begin);
            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse
            {
                ByteStream = stream,
                Identifier = fileName + formatProvider.SupportedExtensions.First()
            };
            // The busy indicator covers only the download call, not the workbook build above it.
            AddIsBusy();
            string path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new Framework.Common.Model.CustomQueueRequest());
            RemoveIsBusy();
            // A null, empty or whitespace path produces no message and opens nothing.
            if (!String.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Information, "Data exported successfully.");
                // The shell opens the saved path with whatever application is registered for the
                // file type.
                System.Diagnostics.Process.Start(path);
            }
        }
        #endregion

        public override void Cleanup()
        {
            if (_nonPoInvoice != null)
            {
                _nonPoInvoice.Cleanup();
                // The field is cleared directly rather than through NonPoInvoice, so no change
                // notification is raised here.
                _nonPoInvoice = null;
            }

            _clearFilterCommand = null;
            _exportExcelCommand = null;

            base.Cleanup();
        }
    }
}
