/*
 * Presents a project's purchase invoice comparator collection in a tab and handles two grid
 * commands: clearing all column filters and exporting to xlsx. Each export renders the grid into a
 * workbook and serialises it into a memory stream. It passes the stream to the document service
 * under a dated file name. If the service returns a usable path, the user is told and the file is
 * opened. Cleanup tears down the comparator collection and forgets both commands.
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
    public class PurchInvoiceComparatorTabViewModel : TabItemViewModel
    {
        #region Local Fields

        /// <summary>
        /// Kept from the constructor solely for the second header line of the export.
        /// </summary>
        private string _projectName = null;

        private EntProjectPurchInvComparatorCollectionViewModel _purchInvoiceComparator = null;
        #endregion

        #region Public Properties
        
        public EntProjectPurchInvComparatorCollectionViewModel PurchInvoiceComparator
        {
            get { return _purchInvoiceComparator; }
            set
            {
                // Assigning through Set lets bindings on PurchInvoiceComparator see a replaced or
                // cleared collection.
                Set(() => PurchInvoiceComparator, ref _purchInvoiceComparator, value);
            }
        }
        #endregion

        #region Commands

        private RelayCommand<VGridView> _clearFilterCommand = null;
        public RelayCommand<VGridView> ClearFilterCommand
        {
            get
            {
                // The command is created lazily and reused; it rebinds to ClearFilters again if
                // requested after Cleanup.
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
        /// "Purchase Comparator" is the tab title handed to the base; the caller decides initial
        /// visibility.
        /// </summary>
        public PurchInvoiceComparatorTabViewModel(INavigationContext context, 
                                                EntProjectPurchInvComparatorCollectionViewModel purchInvoiceComparator, 
                                                string projectName,
                                                bool isVisible
                                                ) : base(context, "Purchase Comparator", false)
        {
            this._projectName = projectName;
            this.PurchInvoiceComparator = purchInvoiceComparator;

            IsVisible = isVisible;
        }
        #endregion

        #region Command Methods
        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Suspending around the loop batches the cleared column filters into one grid
                // refresh when notifications resume. If the grid or its descriptors are null,
                // nothing happens.
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (var c in dataGrid.Columns)
                {
                    c.ClearFilters();
                }
                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        /// <summary>
        /// Adapter between the void-returning command callback and the awaitable export.
        /// </summary>
        private async void ExportExcel(VGridView dataGrid)
        {
            await ExportAsync(dataGrid);
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            // For project "Beta", the header reads "Purchase Comparator", a newline, then "Beta".
            string header = string.Format("Purchase Comparator\n{0}", _projectName);
            // The date part follows the current culture's short date format; the extension is
            // appended below.
            string fileName = string.Format("Purchase Comparator {0}", DateTime.Now.ToShortDateString());
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();
            Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            formatProvider.Export(workbook, stream);
            // The stream is rewound after writing, because the service reads from the current
            // position, which Export left at the end.
            stream.Seek(0, SeekOrigin.Begin);
            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse
            {
                ByteStream = stream,
                Identifier = fileName + formatProvider.SupportedExtensions.First()
            };
            // Busy is raised just for the awaited download, after the workbook is already in
            // memory.
            AddIsBusy();
            string path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new Framework.Common.Model.CustomQueueRequest());
            RemoveIsBusy();
            // When the service returns no path, the method ends without any message or file
            // launch.
            if (!String.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Information, "Data Exported successfully.");
                // Opens the saved file through the operating system's file association.
                System.Diagnostics.Process.Start(path);
            }
        }
        #endregion

        public override void Cleanup()
        {
            if (_purchInvoiceComparator != null)
            {
                _purchInvoiceComparator.Cleanup();
                // Cleared through the property, so bound views are notified that the collection is
                // gone.
                PurchInvoiceComparator = null;
            }

            _clearFilterCommand = null;
            _exportExcelCommand = null;

            base.Cleanup();
        }
    }
}
