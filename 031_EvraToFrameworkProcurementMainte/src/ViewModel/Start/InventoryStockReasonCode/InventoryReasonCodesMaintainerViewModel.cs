/*
 * Drives a screen that lists inventory stock reason codes filtered by an active flag, with
 * commands to reload the list, export the grid to an Excel workbook and clear grid filters.
 * Refresh stores SearchInventoryReasonList as the reload callback and then runs it. Each search
 * cleans up the previous collection view model and builds a new one, giving it the navigation
 * context, the command-refresh callback, the current IsActive value and that reload callback.
 * Export writes the grid to an in-memory workbook, passes it to the document service for download
 * and opens the saved file. Cleanup releases the collection, the callback and the cached commands
 * before the base cleanup.
 */
namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.InventoryStockReasonCode
{
    using GalaSoft.MvvmLight.Command;
    using System;
    using System.IO;
    using System.Linq;
    using System.Threading.Tasks;
    using Telerik.Windows.Controls;
    using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
    using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
    using Telerik.Windows.Documents.Spreadsheet.Model;
    using EvraTo.Contracts.Custom.Document;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Module.Helper.Data;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Resource.Controls;
    using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;
    using System.Diagnostics;

    /// <summary>
    /// View model for InventoryReasonCodes Maintainer
    /// </summary>
    public class InventoryReasonCodesMaintainerViewModel : BaseNavigationViewModel
    {
        #region Private
        /// <summary>
        /// Reload callback handed to each new collection. It is null until Refresh has run and is
        /// set back to null by Cleanup.
        /// </summary>
        private Action _refreshList;
        private InventoryStockReasonCollectionsViewModel _inventoryReasonList;
        /// <summary>
        /// Filter flag copied into each new collection and used in the export file name. Both the
        /// constructor and Refresh set it to true.
        /// </summary>
        private bool _isactive;
        private RelayCommand<VGridView> _exportCommand;
        private RelayCommand<VGridView> _clearFilterCommand;
        private RelayCommand _searchCommand;
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets the InventoryReasonCode List
        /// </summary>
        public InventoryStockReasonCollectionsViewModel InventoryReasonList
        {
            get
            {
                return _inventoryReasonList;
            }
            set
            {
                Set(() => InventoryReasonList, ref _inventoryReasonList, value);
            }
        }

        /// <summary>
        /// Gets or sets the IsActive
        /// </summary>
        public bool IsActive
        {
            get
            {
                return _isactive;
            }
            set
            {
                Set(() => IsActive, ref _isactive, value);
            }
        }

        /// <summary>
        /// Gets the export relay command.
        /// </summary>
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                // Commands are created on first access and cached. Cleanup nulls these fields, so
                // a later access builds a fresh instance.
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export));
            }
        }

        /// <summary>
        /// Gets the clear filter relay command.
        /// </summary>
        public RelayCommand<VGridView> ClearFilterCommand
        {
            get
            {
                // CanClearFilters decides whether the command can run, and RaiseCommandChanges
                // makes the UI ask again.
                return _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters, CanClearFilters));
            }
        }

        /// <summary>
        /// Gets the Search relay command.
        /// </summary>
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(SearchInventoryReasonList));
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="InventoryReasonCodesMaintainerViewModel"/> class.
        /// </summary>
        public InventoryReasonCodesMaintainerViewModel() :
            base("Inventory Reason Code", "Inventory Reason Code", new ResourceIcon("InventoryManagerGeometry"))
        {
            IsActive = true;
        }
        #endregion Constructor

        #region Private Implementation
        /// <summary>
        /// Gets Inventory Stock Reason Code Listing
        /// </summary>
        protected override void Refresh(object parameter)
        {
            // Every refresh goes back to showing active codes, whatever the previous value was.
            IsActive = true;

            // This must be assigned before the search below, because the search passes this field
            // into the new collection.
            _refreshList = SearchInventoryReasonList;

            SearchInventoryReasonList();

            RaiseCommandChanges();

            base.Refresh(parameter);
        }

        private void SearchInventoryReasonList()
        {
            if (InventoryReasonList != null)
            {
                // The previous collection is cleaned up before it is replaced, so only one
                // collection is live at a time.
                InventoryReasonList.Cleanup();
                InventoryReasonList = null;
            }
            // IsActive is a bool passed by value, so changing it later affects only the collection
            // built by the next search.
            InventoryReasonList = new InventoryStockReasonCollectionsViewModel(this.NavigationContext, RaiseCommandChanges, IsActive, _refreshList);
            InventoryReasonList.Refresh();

            RaiseCommandChanges();
        }

        private void RaiseCommandChanges()
        {
            if (_clearFilterCommand != null)
            {
                // If the command has not been created yet, there is nothing to notify.
                _clearFilterCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// async void is used because this is a command handler; exceptions from ExportAsync are
        /// caught here and reported.
        /// </summary>
        private async void Export(VGridView gridView)
        {
            // Export runs only once a collection exists and is not busy. A null list, for example
            // before the first Refresh, also gets the warning.
            if (this.InventoryReasonList != null && !this.InventoryReasonList.IsBusy)
            {
                try
                {
                    await ExportAsync(gridView);
                }
                catch (Exception ex)
                {
                    // Any exception from ExportAsync, including one from the document service, is
                    // shown as an error alert instead of leaving the async void handler.
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Export failed: " + ex.Message);
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please wait for all data to be loaded for Export.");
                return;
            }
        }

        /// <summary>
        /// Export the specified data grid.
        /// </summary>
        /// <param name="dataGrid">The data grid.</param>
        private async Task ExportAsync(VGridView dataGrid)
        {
            // With IsActive true, both the file name and the sheet header become "Inventory Reason
            // Code Report - Active".
            string active = this.IsActive ? "Active" : "InActive";
            string fileName = "Inventory Reason Code Report" + " - " + active;
            string header = "Inventory Reason Code Report" + " - " + active;
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            MemoryStream stream = new MemoryStream();
            Workbook content = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            formatProvider.Export(content, stream);
            // Rewinds the stream so the download reads the workbook from byte 0, not from the end
            // position the export left.
            stream.Seek(0, SeekOrigin.Begin);
            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // Adds the provider's first supported extension; for the XLSX provider this ends the
            // name with ".xlsx".
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();
            string FilePath = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();
            // A null or blank path means no file was saved, so no success message is shown and
            // nothing is opened.
            if (!string.IsNullOrWhiteSpace(FilePath))
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Data Exported Successfully.");
                // Opens the saved file with the operating system's default handler for its
                // extension.
                Process.Start(FilePath);
            }
        }

        /// <summary>
        /// Clears the filters of the data grid.
        /// </summary>
        /// <param name="dataGrid">The data grid.</param>
        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Suspending notifications batches the changes from clearing every column, so they
                // are delivered together on resume rather than once per column.
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (GridViewColumn col in dataGrid.Columns)
                {
                    col.ClearFilters();
                }
                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        /// <summary>
        /// Determines whether the filters of the specified grid can be cleared.
        /// </summary>
        /// <param name="uid">The data grid.</param>
        /// <returns>
        ///   <c>true</c> if a grid is given; otherwise, <c>false</c>.
        /// </returns>
        private bool CanClearFilters(VGridView uid)
        {
            // Any non-null grid enables the command; it does not check whether any filters are
            // set.
            return uid != null;
        }

        public override void Cleanup()
        {
            if (_inventoryReasonList != null)
            {
                _inventoryReasonList.Cleanup();
                _inventoryReasonList = null;
            }

            if (this._refreshList != null)
            {
                this._refreshList = null;
            }

            // Drop the cached commands so the getters rebuild them on next use.
            _exportCommand = null;
            _clearFilterCommand = null;
            _searchCommand = null;

            base.Cleanup();
        }
        #endregion Implementation
    }
}
