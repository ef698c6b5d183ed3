/*
 * Backs a tab that shows chase maintainer logs in a grid, with Excel export and filter clearing.
 * Refresh creates the log collection if it is missing and reloads it. Export takes the grid's
 * visible bound columns and builds a workbook from them. It writes that workbook as xlsx to a
 * memory stream and hands it to the document service for download. When a file path comes back, it
 * shows a success alert and opens the file. ClearFilters clears every column's filter while grid
 * filter notifications are suspended.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.SpreadStreamProcessing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Common.ViewModel;
using System.Diagnostics;
using EvraTo.Contracts.Custom.Document;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.ChaseMaintainer
{
    public class ChaseMaintainerLogsTabViewModel : TabItemViewModel
    {
        #region Properties

        private ChaseMaintainerLogCollectionViewModel _ChaseMaintainerLogCollection;
        public ChaseMaintainerLogCollectionViewModel ChaseMaintainerLogCollection
        {
            get
            {
                return _ChaseMaintainerLogCollection;
            }
            set
            {
                Set(() => ChaseMaintainerLogCollection, ref _ChaseMaintainerLogCollection, value);
            }
        }

        private RelayCommand<VGridView> _exportCommand;
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                // The grid control is passed in as the command parameter, so the view model reads
                // the grid's own columns and filters.
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>((dataGrid) =>
                    Export(dataGrid)));
            }
        }

        private RelayCommand<VGridView> _clearFilterCommand;
        public RelayCommand<VGridView> ClearFilterCommand
        {
            get
            {
                return _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>((filter) =>
                    ClearFilters(filter)));
            }
        }
        #endregion

        #region Constructor
        public ChaseMaintainerLogsTabViewModel(INavigationContext navigationContext) : base(navigationContext, "LOGS", false)
        {

            ChaseMaintainerLogCollection = new ChaseMaintainerLogCollectionViewModel(this.NavigationContext);

        }

        public ChaseMaintainerLogsTabViewModel() { }
        #endregion


        #region Refresh
        public override void Refresh(object parameter)
        {
            if (ChaseMaintainerLogCollection == null)
            {
                ChaseMaintainerLogCollection = new ChaseMaintainerLogCollectionViewModel(this.NavigationContext);

            }
            // The collection is reloaded before base.Refresh runs.
            this.ChaseMaintainerLogCollection.Refresh();
            base.Refresh(parameter);
        }
        #endregion

        #region Export grid
        /// <summary>
        /// async void so the command can call it; the actual work is in ExportAsync.
        /// </summary>
        public async void Export(VGridView gridView)
        {
            await ExportAsync(gridView);
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            string header = string.Format("Chase Maintainer Logs");
            // The name joins the header and today's date in the current culture's short date
            // format; the extension is appended later from the format provider, for example
            // ".xlsx".
            string fileName = string.Format("{0} {1}", header, DateTime.Now.ToShortDateString());

            Telerik.Windows.Documents.Spreadsheet.FormatProviders.IWorkbookFormatProvider formatProvider
                    = new XlsxFormatProvider();
            Stream stream = new MemoryStream();

            // Only bound columns are exported; template or other unbound columns are skipped by
            // OfType.
            var columns = ((GridViewDataControl)dataGrid).Columns.OfType<GridViewBoundColumnBase>().Select(c => c).ToList();

            if (columns != null && columns.Any())
            {
                // The loop runs over a ToList copy, so removing hidden columns from the original
                // list does not break enumeration.
                columns.ToList().ForEach(x =>
               {
                   if (!x.IsVisible)
                   {
                       columns.Remove(x);
                   }
               });
            }
            Workbook wb = ExportGridHelper.CreateWorkbook(dataGrid, header, columns);

            formatProvider.Export(wb, stream);
            // Rewinds the stream after writing so the download reads the workbook from its first
            // byte.
            stream.Seek(0, SeekOrigin.Begin);
            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();
            string path = null;
            try
            {
                // Any exception here is swallowed and leaves path null, so no alert is shown and
                // no file is opened.
                path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new Common.Model.CustomQueueRequest()
                {
                    HideDownloadedDocumentOnUI = false,
                });
            }
            catch (Exception)
            {

            }
            // Reached on success and failure alike, because the catch above handles every
            // exception.
            RemoveIsBusy();

            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported to excel succesfully");
                // Opens the saved file with whatever application the OS associates with its
                // extension.
                Process.Start(path);
            }
        }
        #endregion Export grid


        #region ClearFilter
        private void ClearFilters(VGridView dataGrid)
        {
            // A null grid or missing filter collection makes this a no-op.
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Notifications are suspended so clearing each column does not re-filter the grid
                // once per column; they are resumed after the loop.
                dataGrid.FilterDescriptors.SuspendNotifications();

                foreach (GridViewColumn c in ((GridViewDataControl)dataGrid).Columns)
                {
                    c.ClearFilters();
                }
                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }
        #endregion
        #region Cleanup
        public override void Cleanup()
        {
            if (_ChaseMaintainerLogCollection != null)
            {
                _ChaseMaintainerLogCollection.Cleanup();
                _ChaseMaintainerLogCollection = null;
            }
            _exportCommand = null;
            _clearFilterCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
