/*
 * Loads the items of one catalogue page by page from the purchasing data service and wraps each
 * one as a CustomCatalogueItemDetailsViewModel. It can also download and open a document by id,
 * and export the loaded grid to an xlsx workbook. Export is only allowed once the collection has
 * items and all pages are loaded, and the refresh-completed handler asks the command to re-check
 * this. During an export the thread culture is switched to the grid's language and then restored.
 * A single Progress indicator is created lazily for document downloads and is released on the
 * dispatcher.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.DocumentAPI;
using System.IO;
using System.Diagnostics;
using System.Text.RegularExpressions;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using System.Windows.Controls;
using System.Windows.Media;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using System.Globalization;
using Services = EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.Items
{
    /// <summary>
    /// Custom Catalogue Item Collection view model
    /// </summary>
    public class CustomCatalogueItemCollectionViewModel : BaseScrollCollection<CustomCatalogueItemDetailsViewModel>
    {
        #region Restore culture

        /// <summary>
        /// Holds the thread culture that SetCulture replaced, so RestoreCulture can put it back.
        /// Null means there is nothing to restore.
        /// </summary>
        private CultureInfo _cultureToRestore;

        #endregion

        #region Properties

        /// <summary>
        /// GetItems reads this field directly. A null or empty id makes every page come back empty
        /// without calling the service.
        /// </summary>
        private string _catalogId;
        public string CatalogId
        {
            get { return _catalogId; }
            set { this.Set(() => this.CatalogId, ref _catalogId, value); }
        }

        /// <summary>
        /// Used both as the base of the exported file name and as the title text in the workbook's
        /// top merged cell.
        /// </summary>
        private string _catalogName;
        public string CatalogName
        {
            get { return _catalogName; }
            set { this.Set(() => this.CatalogName, ref _catalogName, value); }
        }

        /// <summary>
        /// Created by CreateProgess when a document is viewed and cleared by CleanupProgess, which
        /// also detaches the completion handler.
        /// </summary>
        private ProgressIndicator _progress;
        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { this.Set(() => this.Progress, ref _progress, value); }
        }

        private RelayCommand<VGridView> _exportToExcelCommand;
        public RelayCommand<VGridView> ExportToExcelCommand
        {
            get
            {
                // Created on first access. CanExportLogs controls whether it can run, and
                // OnRefreshCompleted raises its CanExecuteChanged.
                return this._exportToExcelCommand ?? (this._exportToExcelCommand = new RelayCommand<VGridView>(this.NavigateExport, this.CanExportLogs));
            }
        }

        private RelayCommand<string> _viewDocumentCommand;
        public RelayCommand<string> ViewDocumentCommand
        {
            get
            {
                // Has no can-execute check. A blank document id is handled inside
                // ViewDocumentAsync, which then downloads and opens nothing.
                return this._viewDocumentCommand ?? (this._viewDocumentCommand = new RelayCommand<string>(this.ViewDocument));
            }
        }

        #endregion

        #region Constructor

        public CustomCatalogueItemCollectionViewModel(INavigationContext context) : base(context)
        {
            // Sets AutoPage, and hooks refresh completion so the export command's enabled state is
            // re-evaluated after pages finish loading.
            AutoPage = true;

            OnRefreshComplete += OnRefreshCompleted;
        }

        /// <summary>
        /// Design-time constructor. It neither sets AutoPage nor subscribes to OnRefreshComplete.
        /// </summary>
        public CustomCatalogueItemCollectionViewModel() : base(Services.Default.NavigationContext.DesignContext())
        {
        }

        #endregion

        #region Functions

        /// <summary> 
        /// This function is to refresh the collection after all the pages load successfully
        /// </summary> 
        private void OnRefreshCompleted()
        {
            // Checks the backing field rather than the property, so a command that was never
            // requested is not created just to raise the notification.
            if (_exportToExcelCommand != null)
            {
                ExportToExcelCommand.RaiseCanExecuteChanged();
            }
        }

        #endregion

        #region Docuemnt Functions

        /// <summary> 
        /// This function is to view the appropriate document
        /// </summary> 
        private void ViewDocument(string documentId)
        {
            // Enable async operation
            Task lastTask = ViewDocumentAsync(documentId);
        }

        /// <summary> 
        /// This function is to view the appropriate document with url
        /// </summary> 
        private async Task ViewDocumentAsync(string documentId)
        {
            // Stays null when the id is blank or the download is cancelled. In that case no file
            // is opened and no alert is shown.
            string documentPath = null;

            if (!string.IsNullOrWhiteSpace(documentId))
            {
                // Push the busy
                AddIsBusy();

                // Release any previous token
                ReleaseCurrentCancelationToken();

                // Create new cancellation token
                CancellationToken cancelToken = CreateCurrentCancelationToken();

                // Reuses an existing Progress if one is present, so repeated views share one
                // indicator.
                CreateProgess();

                // Call download document separately
                try
                {
                    DownloadDocumentRequest documentRequest = new DownloadDocumentRequest();
                    documentRequest.EttId = documentId;
                    // A fixed EtxId is sent with every download request. Only the EttId varies
                    // with the document.
                    documentRequest.EtxId = "GLAS00000106";

                    // Only OperationCanceledException is caught here. Cancelling the token through
                    // a later view call therefore ends quietly with documentPath still null.
                    documentPath = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(documentRequest, (CustomQueueRequest)null, cancelToken);
                }

                catch (OperationCanceledException)
                {
                    // Ignore
                }
            }

            if (!string.IsNullOrWhiteSpace(documentPath))
            {
                // The service can return a path whose file is missing. That case shows an error
                // alert instead of starting a process.
                if (File.Exists(documentPath))
                {
                    // Opens the file with the application the shell associates with its extension.
                    Process.Start(documentPath);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Cannot view document. File does not exist.");
                }
            }

            // Runs after both success and cancellation, so the indicator is released once the
            // download attempt ends.
            CleanupProgess();

            // Pop busy state
            RemoveIsBusy();
        }

        /// <summary> 
        /// This function is to create a new progress indicator
        /// </summary> 
        private void CreateProgess()
        {
            // Create progress
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        /// <summary> 
        /// This function is to cleanup the progress
        /// </summary> 
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            // Also raised by the indicator itself when it completes. CleanupProgess tolerates an
            // already-null Progress, so a second call does nothing.
            CleanupProgess();
        }

        #endregion

        #region Get Items

        /// <summary>
        /// Callback for getting the page contents.
        /// </summary>
        protected async override Task<ScrollResult<List<CustomCatalogueItemDetailsViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // Without a catalogue id the method falls straight through to an empty result.
            if (!string.IsNullOrEmpty(_catalogId))
            {
                // A page size of 0 is replaced with 4000 so the service is never asked for
                // zero-sized pages. Other sizes pass through unchanged.
                if (request != null && request.PageSize == 0)
                {
                    request.PageSize = 4000;
                }

                PagedResponse<List<Contracts.Custom.Purchasing.CatalogueItemDetails>> result = null;

                // Any service exception is swallowed and leaves result null. A failed page then
                // looks the same as an empty one.
                try
                {
                    GetCatalogueItemDetailsRequest itemRequest = new GetCatalogueItemDetailsRequest();
                    itemRequest.CatalogueId = _catalogId;

                    // Wraps the paging parameters and the catalogue filter into a single request
                    // for the service.
                    var corePagedRequest = new CorePagedRequest<GetCatalogueItemDetailsRequest>(request, itemRequest);

                    result = await VMService.DataService.PurchasingDataserviceAPI.GetCatalogueItemDetails(corePagedRequest, token);
                }
                catch (Exception)
                {
                }

                // A null response, a null list or an empty list all produce EmptyResult. Only a
                // non-empty list is mapped.
                if (result != null && result.Result != null && result.Result.Any())
                {
                    List<CustomCatalogueItemDetailsViewModel> data = result.Result.Select(x => new CustomCatalogueItemDetailsViewModel(x, NavigationContext)).ToList();

                    // Paging metadata comes from the response, not the request, so the service's
                    // own page size and totals drive further paging.
                    return new ScrollResult<List<CustomCatalogueItemDetailsViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }

            return ScrollResult<List<CustomCatalogueItemDetailsViewModel>>.EmptyResult();
        }
        #endregion

        #region Export Functions

        /// <summary> 
        /// This function is to decide whether to export logs or not
        /// </summary> 
        private bool CanExportLogs(VGridView dataGrid)
        {
            // Export needs at least one loaded item and every page loaded, so the workbook always
            // covers the whole catalogue.
            return this.Any() && IsAllPagesLoaded;
        }

        /// <summary> 
        /// This function is to navigate to export functionality
        /// </summary> 
        private void NavigateExport(VGridView dataGrid)
        {
            // A null grid is ignored. The export task is started without being awaited.
            if (dataGrid != null)
            {
                // Call export to excel 
                Task lastTask = ExportToExcelAsync(dataGrid);
            }
        }

        /// <summary> 
        /// This function is to export the logs to excel
        /// </summary> 
        private async Task ExportToExcelAsync(VGridView dataGrid)
        {
            // Must run before CreateWorkbook, because dates and decimals are turned into strings
            // with the current thread culture.
            SetCulture(dataGrid);

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();

            string fileName = !string.IsNullOrEmpty(CatalogName) ? CatalogName : "Catalogue Items";

            // Each of ; \ / : * ? " < > | & ' becomes a space. For example, "A/B: C" turns into "A
            // B  C".
            Regex regularExpression = new Regex("[;\\/:*?\"<>|&']");
            fileName = regularExpression.Replace(fileName, " ");

            Stream stream = new MemoryStream();
            Workbook workbook = new Workbook();
            // The workbook created on the line above is replaced here by the one CreateWorkbook
            // builds from the grid.
            workbook = this.CreateWorkbook(dataGrid);
            formatProvider.Export(workbook, stream);

            // Rewinds the stream after export so the download service reads it from the first
            // byte.
            stream.Seek(0, SeekOrigin.Begin);

            Contracts.Custom.Document.ShipSureDocumentDownloadResponse response = new Contracts.Custom.Document.ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The file name is the sanitised name plus the first extension the xlsx provider
            // reports.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            string path = string.Empty;

            this.AddIsBusy();

            try
            {
                // Only cancellation is caught, which leaves path empty so no success message is
                // shown and nothing is opened.
                path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest(){HideDownloadedDocumentOnUI = false});
            }
            catch (OperationCanceledException)
            {
            }

            this.RemoveIsBusy();

            // The previous culture is restored only after the download call returns.
            RestoreCulture();

            // An empty path means the download produced no file, so the user gets no message.
            if (!string.IsNullOrEmpty(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Data exported to excel succesfully");

                Process.Start(path);
            }
        }

        private void RestoreCulture()
        {
            if (this._cultureToRestore != null)
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = this._cultureToRestore;
                // Cleared so that a second call, or a later export that needs no switch, does not
                // restore a stale culture.
                this._cultureToRestore = null;
            }
        }

        /// <summary>
        /// Sets the grid culture depending its localization language.
        /// </summary>
        private void SetCulture(VGridView dataGrid)
        {
            // The grid's language is only applied when its IsLocalizationLanguageRespected flag is
            // set.
            if (dataGrid != null && dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo cutureInfo = null;

                cutureInfo = dataGrid.Language.GetSpecificCulture();

                // The culture is switched only when the names differ, ignoring case. When they
                // match, _cultureToRestore stays null and RestoreCulture does nothing.
                if (!string.Equals(System.Threading.Thread.CurrentThread.CurrentCulture.Name, cutureInfo.Name, StringComparison.OrdinalIgnoreCase))
                {
                    this._cultureToRestore = System.Threading.Thread.CurrentThread.CurrentCulture;

                    System.Threading.Thread.CurrentThread.CurrentCulture = cutureInfo;
                }
            }
        }

        /// <summary>
        /// Creates a workbook from a GridViewDataControl
        /// </summary>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();

            // Turns off the workbook's undo history while cells are written in bulk.
            workbook.History.IsEnabled = false;

            // Only bound columns are exported, in display order, so sheet columns follow what the
            // user sees rather than declaration order.
            IList<GridViewBoundColumnBase> columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();

            worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, grid.GroupDescriptors.Count, columns);
            SpreadsheetHelper.SetFormatForColumn(worksheet, columns);

            int startRowIndex = 0;

            // startRowIndex is 1 when headers are shown and 0 otherwise. AddDataRows then adds 3,
            // so the first item lands on row 4 with headers or row 3 without.
            if (grid.ShowColumnHeaders)
            {
                this.AddHeaderRow(workbook, worksheet, columns);

                startRowIndex = 1;
            }

            this.AddDataRows(workbook, worksheet, startRowIndex, 0, grid.Items, columns);

            return workbook;
        }

        /// <summary>
        /// Adds the column headers to the worksheet
        /// </summary>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            // Row 4 is given a 60-point height here, but AddDataRows later sets the height of row
            // 4 again.
            worksheet.Rows[4].SetHeight(new RowHeight(this.PointToPixelConverter(60), true));

            CellStyle style = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);

            style = SpreadsheetHelper.SetGridHeaderRowStyle(style);

            // Row 2 is a band of fixed column spans, from Section over columns 0-1 to SHELF LIFE
            // over 29-30. These spans do not depend on how many grid columns exist.
            worksheet.Cells[new CellIndex(2, 0), new CellIndex(2, 1)].Merge();
            worksheet.Cells[new CellIndex(2, 0), new CellIndex(2, 1)].SetValue("Section");
            worksheet.Cells[new CellIndex(2, 2), new CellIndex(2, 12)].Merge();
            worksheet.Cells[new CellIndex(2, 2), new CellIndex(2, 12)].SetValue("Part");
            worksheet.Cells[new CellIndex(2, 13), new CellIndex(2, 14)].Merge();
            worksheet.Cells[new CellIndex(2, 13), new CellIndex(2, 14)].SetValue("Pack Size");
            worksheet.Cells[new CellIndex(2, 15), new CellIndex(2, 16)].Merge();
            worksheet.Cells[new CellIndex(2, 15), new CellIndex(2, 16)].SetValue("Certificate");
            worksheet.Cells[new CellIndex(2, 17), new CellIndex(2, 18)].Merge();
            worksheet.Cells[new CellIndex(2, 17), new CellIndex(2, 18)].SetValue("Dangerous Goods");
            worksheet.Cells[new CellIndex(2, 19), new CellIndex(2, 20)].Merge();
            worksheet.Cells[new CellIndex(2, 19), new CellIndex(2, 20)].SetValue("Harmonized");
            worksheet.Cells[new CellIndex(2, 21), new CellIndex(2, 22)].Merge();
            worksheet.Cells[new CellIndex(2, 21), new CellIndex(2, 22)].SetValue("WEIGHT");
            worksheet.Cells[new CellIndex(2, 23), new CellIndex(2, 24)].Merge();
            worksheet.Cells[new CellIndex(2, 23), new CellIndex(2, 24)].SetValue("VOLUME");
            worksheet.Cells[new CellIndex(2, 25), new CellIndex(2, 28)].Merge();
            worksheet.Cells[new CellIndex(2, 25), new CellIndex(2, 28)].SetValue("MEASUREMENTS");
            worksheet.Cells[new CellIndex(2, 29), new CellIndex(2, 30)].Merge();
            worksheet.Cells[new CellIndex(2, 29), new CellIndex(2, 30)].SetValue("SHELF LIFE");

            // Styles cells 0 to 31 of the band row regardless of columns.Count.
            for (int cellIndex = 0; cellIndex < 32; cellIndex++)
            {
                worksheet.Cells[2, cellIndex].SetStyleName("GridHeaderRowStyle");
            }
            for (int index = 0; index < columns.Count; index++)
            {
                // Uses the TextBlock's text when the header is a TextBlock, otherwise the header's
                // ToString. A null header leaves the cell empty but still styled.
                if (columns[index].Header is TextBlock)
                {
                    worksheet.Cells[3, index].SetValue((columns[index].Header as TextBlock).Text);
                }
                else if (columns[index].Header != null)
                {
                    worksheet.Cells[3, index].SetValue(columns[index].Header.ToString());
                }

                worksheet.Cells[3, index].SetStyleName("GridHeaderRowStyle");

                if (index == columns.Count - 1)
                {
                    // This sets the worksheet's default column width, not the width of this single
                    // column.
                    worksheet.Cells[3, index].Worksheet.DefaultColumnWidth = new ColumnWidth(40, false);
                }
                worksheet.Cells[2, index].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                worksheet.Cells[3, index].SetHorizontalAlignment(RadHorizontalAlignment.Left);
            }
        }

        /// <summary>
        /// Adds the data rows to the worksheet
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            CellStyle cellDataStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);

            cellDataStyle = SpreadsheetHelper.SetGridDataRowStyle(cellDataStyle);

            // Merges rows 0-1 across every exported column into a title cell. Its formatting is
            // applied through the top-left cell.
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();

            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(CatalogName != null ? CatalogName : "");
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Left);
            IFill fill = new PatternFill(PatternType.Solid, Colors.White, Colors.Transparent);

            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(fill);


            // Loops items.Count + 4 times to size rows. Rows 2 and 3 get 30 points and the rest 20
            // points. Heights are indexed by the loop counter, not by the data row's rowIndex.
            for (int row = 0; row < items.Count + 4; row++)
            {
                if (row == 2 || row == 3)
                {
                    worksheet.Rows[row].SetHeight(new RowHeight(this.PointToPixelConverter(30), true));
                }
                else
                {
                    worksheet.Rows[row].SetHeight(new RowHeight(this.PointToPixelConverter(20), true));
                }

                // The row < items.Count condition skips writing values on the four extra
                // iterations, which only set heights.
                for (int index = 0; row < items.Count && index < columns.Count; index++)
                {
                    object value = columns[index].GetValueForItem(items[row]);

                    if (value != null && value is DateTime)
                    {
                        // Dates lose their time part and become short-date strings in the current
                        // thread culture.
                        value = ((DateTime)value).Date.ToShortDateString();
                    }
                    if (value != null && value is decimal)
                    {
                        // Math.Round on a decimal uses round-half-to-even, so 1.005 becomes 1.00
                        // and 1.015 becomes 1.02.
                        value = System.Math.Round((decimal)value, 2);
                    }
                    // Worked example with headers shown: startRowIndex 1 gives item 0 the sheet
                    // row 1 + 0 + 3 = 4, just below header row 3.
                    int rowIndex = startRowIndex + row + 3;
                    int columnIndex = startColumnIndex + index;
                    worksheet.Cells[rowIndex, columnIndex].SetValue(value != null ? value.ToString() : null);
                    worksheet.Cells[rowIndex, columnIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }

        /// <summary>
        /// Converts point to pixel
        /// </summary>
        private double PointToPixelConverter(double point)
        {
            // Treats one pixel as 0.75 points, so 30 points gives 40 pixels and 20 points gives
            // about 26.67.
            return (point) / 0.75;
        }
        #endregion

        #region Cleanup

        /// <summary> 
        /// This function is to cleanup the progress
        /// </summary> 
        private void CleanupProgess()
        {
            // Runs on the UI dispatcher so the Progress change notification is raised on the UI
            // thread. Detaching the handler first stops a completing indicator from calling back
            // into this instance.
            System.Windows.Application.Current.Dispatcher.Invoke(() =>
            {
                if (Progress != null)
                {
                    Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                    Progress = null;
                }
            });
        }

        /// <summary> 
        /// This function is to cleanup
        /// </summary> 
        public override void Cleanup()
        {
            // Drops the saved culture without applying it, so any culture switched by an
            // unfinished export stays in place.
            if (_cultureToRestore != null)
            {
                _cultureToRestore = null;
            }

            // Nulling the backing fields means the command getters create fresh commands if they
            // are accessed after cleanup.
            _exportToExcelCommand = null;
            _viewDocumentCommand = null;


            CleanupProgess();

            base.Cleanup();
        }
        #endregion
    }
}
