/*
 * Drives an upload-history tab. The user picks a date range, and Search validates it and builds a
 * scrolling history list. Selecting a history row then feeds its short name into a batch-totals
 * lookup and a batch-details collection. The history list is given GetTravelInterfaceBatchTotals
 * as a callback, which stores the selected short name in _fileName. SearchBatchDetails and the
 * batch-details export later read that name and the batch type chosen from the ledger flags. Both
 * exports build xlsx workbooks in memory, hand them to the document service and open the saved
 * file when a path comes back, and a bool messenger message triggers a fresh search.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.TravelInterface.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;

using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using System.Windows.Media;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.TravelInterface
{
    /// <summary>
    /// The three child collections are replaced rather than reused: each search or selection cleans
    /// up or clears the old instance and assigns a new one through the property setter, so bindings
    /// are notified of the fresh object.
    /// </summary>
    internal class TravelInterfaceUploadHistoryTabViewModel : TabItemViewModel
    {
        #region Data Members

        private TravelInterfaceUploadHistoryScrollCollectionViewModel _historyList;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        /// <summary>
        /// Filter last applied to the batch-details list. It is reset to ExceptionOnly on Refresh
        /// and on each new selection, and the batch export reads it to print its description in the
        /// sheet header.
        /// </summary>
        private TravelInterfaceBatchType _batchType;
        private bool _isExceptions;
        private bool _isSalesLedger;
        private bool _isPurchaseLedger;
        private bool _isAll;
        private List<TravelInterfaceBatchTotalViewModel> _batchTotals;
        private TravelInterfaceBatchDetailsCollection _batchList;
        /// <summary>
        /// Short name of the history row last selected. Only GetTravelInterfaceBatchTotals sets it,
        /// and while it is null or blank SearchBatchDetails does nothing.
        /// </summary>
        private string _fileName;
        private RelayCommand _searchCommand;
        private RelayCommand _exportCommand;
        private RelayCommand _batchSearchCommand;
        private RelayCommand<VGridView> _batchExportExcelCommand;
        #endregion

        #region Properties

        public TravelInterfaceUploadHistoryScrollCollectionViewModel HistoryList
        {
            get { return _historyList; }
            set { Set(() => HistoryList, ref _historyList, value); }
        }

        public DateTime? FromDate
        {
            get { return _fromDate; }
            set { Set(() => FromDate, ref _fromDate, value); }
        }

        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }

        /// <summary>
        /// SearchBatchDetails reads the ledger flags in a fixed priority: exceptions, then sales,
        /// then purchase. IsAll is never read directly; it takes effect only because the final else
        /// branch runs when the other three are false.
        /// </summary>
        public bool IsExceptions
        {
            get { return _isExceptions; }
            set { Set(() => IsExceptions, ref _isExceptions, value); }
        }

        public bool IsSalesLedger
        {
            get { return _isSalesLedger; }
            set { Set(() => IsSalesLedger, ref _isSalesLedger, value); }
        }

        public bool IsPurchaseLedger
        {
            get { return _isPurchaseLedger; }
            set { Set(() => IsPurchaseLedger, ref _isPurchaseLedger, value); }
        }

        public bool IsAll
        {
            get { return _isAll; }
            set { Set(() => IsAll, ref _isAll, value); }
        }

        public List<TravelInterfaceBatchTotalViewModel> BatchTotals
        {
            get { return _batchTotals; }
            set { Set(() => BatchTotals, ref _batchTotals, value); }
        }

        public TravelInterfaceBatchDetailsCollection BatchList
        {
            get { return _batchList; }
            set { Set(() => BatchList, ref _batchList, value); }
        }

        /// <summary>
        /// The commands are created on first access and cached. Cleanup nulls their fields, so any
        /// later access builds a new command.
        /// </summary>
        public RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(() => Search())); }
        }

        public RelayCommand ExportCommand
        {
            get { return _exportCommand ?? (_exportCommand = new RelayCommand(() => Export())); }
        }

        public RelayCommand BatchSearchCommand
        {
            get { return _batchSearchCommand ?? (_batchSearchCommand = new RelayCommand(() => SearchBatchDetails())); }
        }

        /// <summary>
        /// The grid view arrives as the command parameter, and that grid, not BatchList, is what
        /// the batch export turns into a workbook.
        /// </summary>
        public RelayCommand<VGridView> BatchExportExcelCommand
        {
            get { return _batchExportExcelCommand ?? (_batchExportExcelCommand = new RelayCommand<VGridView>((gridView) => ExportExcelBatchDetails(gridView))); }
        }
        #endregion

        #region Constructor

        public TravelInterfaceUploadHistoryTabViewModel(INavigationContext context)
            : base(context, "UPLOAD HISTORY", false, false)
        {
            // The default range is the month to date. On the first day of a month both dates are
            // the same day, which the ToDate rule accepts.
            this._fromDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1); //First date of current month
            this._toDate = DateTime.Today;

            this.AddValidationRules();
            // This listens for a bool message on the "TELBELIXInterfaceRefreshToken" token. Cleanup
            // unregisters with the same token and handler, so if one changes, the other must
            // change too.
            Messenger.Default.Register<bool>(this, "TELBELIXInterfaceRefreshToken", OnTransactionProcess);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Rebuilds the history list from the current dates without running validation, unlike
        /// Search. It also leaves BatchTotals and BatchList in place while resetting the batch
        /// filter to exceptions only.
        /// </summary>
        public override void Refresh(object parameter)
        {
            if (this.HistoryList != null)
            {
                this.HistoryList.Cleanup();
                this.HistoryList = null;
            }
            // Passing GetTravelInterfaceBatchTotals here is what links a history selection to the
            // batch panels below it.
            this.HistoryList = new TravelInterfaceUploadHistoryScrollCollectionViewModel(NavigationContext,GetTravelInterfaceBatchTotals);
            this.HistoryList.FromDate = this.FromDate;
            this.HistoryList.ToDate = this.ToDate;
            this.HistoryList.Refresh();
            IsExceptions = true;
            _batchType = TravelInterfaceBatchType.ExceptionOnly;
            base.Refresh(parameter);
        }

        /// <summary>
        /// Registers the two date rules that Validate checks in Search. A missing date gives its
        /// own message, and the order check compares date parts only.
        /// </summary>
        private void AddValidationRules()
        {
            AddPropertyValidation(() => FromDate, () => FromDate.HasValue ? string.Empty : "From date is missing.");
            AddPropertyValidation(() => ToDate, () =>
            {
                // The order message appears only when both dates exist and From is strictly later.
                // For example, From on the 10th and To on the 9th fails, while both on the 10th
                // passes.
                return ToDate.HasValue
                        ? (FromDate.HasValue && FromDate.Value.Date > ToDate.Value.Date ? "To date should be greater than from date." : string.Empty)
                        : "To date is missing.";
            });
        }

        private void Search()
        {
            // A failed validation leaves the current lists untouched.
            if (Validate())
            {
                if (this.HistoryList != null)
                {
                    this.HistoryList.Cleanup();
                    this.HistoryList = null;
                }
                // Totals and details belong to the previous selection, so they are dropped
                // together with the old history list.
                if (this.BatchTotals != null)
                {
                    this.BatchTotals.Clear();
                    this.BatchTotals = null;
                }
                if (this.BatchList != null)
                {
                    this.BatchList.Cleanup();
                    this.BatchList = null;
                }
                HistoryList = new TravelInterfaceUploadHistoryScrollCollectionViewModel(NavigationContext, GetTravelInterfaceBatchTotals);
                HistoryList.FromDate = FromDate;
                HistoryList.ToDate = ToDate;
                HistoryList.Refresh();
            }
        }

        #region Export Methods
        /// <summary>
        /// Exports the history list only after it has finished loading. A null list and a list that
        /// is still busy both produce the same wait warning.
        /// </summary>
        private async void Export()
        {
            if (HistoryList != null && !HistoryList.IsBusy)
            {
                await ExportAsync(HistoryList);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please wait for all data to be loaded for Export.");
                return;
            }
        }
        private async Task ExportAsync(TravelInterfaceUploadHistoryScrollCollectionViewModel DataEntry)
        {
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            // The timestamp parts are not zero-padded, so 14:05:09 becomes "14-5-9"; the date part
            // follows the current culture's short format.
            string fileName = string.Format("TRAVEL INTERFACE-UPLOAD HISTORY_{0} {1}-{2}-{3}", DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            Stream stream = new MemoryStream();

            Workbook workbook = this.CreateWorkbook(DataEntry);

            formatProvider.Export(workbook, stream);
            // Rewinds the stream to the start after writing, so the download service reads the
            // whole file instead of starting at the end.
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The extension comes from the xlsx provider's first supported extension, not from a
            // literal.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            // The busy indicator covers only the download call, not building the workbook.
            AddIsBusy();
            string path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();
            // An empty path means nothing was saved, so no success message is shown and nothing is
            // opened.
            if (!string.IsNullOrEmpty(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully.");
                Process.Start(path);
            }
        }
        /// <summary>
        /// Lays out a fixed six-column sheet. Rows 0 to 2 hold the merged title, row 3 holds the
        /// column titles and data starts at row 4. Column widths are given in points and converted
        /// to pixels. When DataEntry is null, the sheet keeps only the row 3 height and style.
        /// </summary>
        private Workbook CreateWorkbook(TravelInterfaceUploadHistoryScrollCollectionViewModel DataEntry)
        {
            int columns = 6;
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            // Row 3 holds the column titles and is 32 points tall, about 42.7 pixels after
            // conversion.
            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(32), true));
            CellStyle gridHeaderRowStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            gridHeaderRowStyle.VerticalAlignment = RadVerticalAlignment.Center;
            gridHeaderRowStyle.HorizontalAlignment = RadHorizontalAlignment.Center;
            gridHeaderRowStyle = SpreadsheetHelper.SetGridHeaderRowStyle(gridHeaderRowStyle);
            int col = 0;
            if (DataEntry != null)
            {
                worksheet.Cells[3, col].SetValue("DATE");
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(70), false));
                worksheet.Cells[3, col].SetStyleName("GridHeaderRowStyle");
                worksheet.Cells[3, ++col].SetValue("USER NAME");
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(120), false));
                worksheet.Cells[3, col].SetStyleName("GridHeaderRowStyle");
                worksheet.Cells[3, ++col].SetValue("SHORT NAME");
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(130), false));
                worksheet.Cells[3, col].SetStyleName("GridHeaderRowStyle");
                worksheet.Cells[3, ++col].SetValue("FILE NAME");
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(220), false));
                worksheet.Cells[3, col].SetStyleName("GridHeaderRowStyle");
                worksheet.Cells[3, ++col].SetValue("STATUS");
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(50), false));
                worksheet.Cells[3, col].SetStyleName("GridHeaderRowStyle");
                worksheet.Cells[3, ++col].SetValue("REASON");
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(150), false));
                worksheet.Cells[3, col].SetStyleName("GridHeaderRowStyle");
                // col is 5 at this point, the last column index, so every column from 0 through 5
                // gets the text formatting.
                this.SetFormatForColumn(worksheet, col);
                // With a start row of 1 and the loop index in AddDataRows starting at 3, the first
                // item lands on sheet row 4, directly below the titles.
                int rowStartIndex = 1;
                this.AddDataRows(workbook, worksheet, rowStartIndex, 0, columns, DataEntry);
            }
            return workbook;
        }

        /// <summary>
        /// columns is the last column index and is inclusive. Each column gets the text format "@"
        /// so cell values are kept as text. Each also gets wrapping, an 8-point font (about 10.7
        /// after conversion) and locked cells.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, int columns)
        {
            for (int i = 0; i <= columns; i++)
            {
                worksheet.Columns[i].SetFormat(new CellValueFormat("@"));
                worksheet.Columns[i].SetIsWrapped(true);
                worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));
                worksheet.Columns[i].SetIsLocked(true);
            }
        }

        /// <summary>
        /// Writes the merged title block and one sheet row per item. The items are indexed through
        /// the loop counter minus 3, and the row is the counter plus startRowIndex.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, int noOfColumns, TravelInterfaceUploadHistoryScrollCollectionViewModel items)
        {

            CellStyle headerRowStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            headerRowStyle = SpreadsheetHelper.SetGridDataRowStyle(headerRowStyle);
            // The dates in the title come from the HistoryList property, not from the items
            // parameter. A tab separates the From and To parts.
            string subHeaderText = "From Date - " + (HistoryList.FromDate.HasValue ? HistoryList.FromDate.Value.Date.ToString(Constants.ApplicationDateFormat) : string.Empty) + "\t";
            subHeaderText = subHeaderText + "To Date - " + (HistoryList.ToDate.HasValue ? HistoryList.ToDate.Value.Date.ToString(Constants.ApplicationDateFormat) : string.Empty);
            string header = string.Format("TRAVEL INTERFACE - UPLOAD HISTORY\n {0}", subHeaderText);
            // Merges rows 0 to 2 across columns 0 to noOfColumns minus 1, which is columns 0 to 5
            // for six columns, into a single title cell.
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(2, noOfColumns - 1)].Merge();
            worksheet.Cells[0, 0].SetIsBold(true);
            worksheet.Cells[0, 0].SetFontSize(16);
            worksheet.Cells[0, 0].SetValue(header);
            worksheet.Cells[0, 0].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[0, 0].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            PatternFill backGroundColor = new PatternFill(PatternType.Solid, Colors.White, Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(backGroundColor);
            if (items != null)
            {
                // The counter runs from 3 up to Count plus 2. For three items, i takes 3, 4 and 5,
                // reads items[0] to items[2], and writes sheet rows 4, 5 and 6.
                for (int i = 3; i < items.Count + 3; i++)
                {
                    int j = 0;
                    if (i != 3)
                    {
                        // The 20-point height goes on sheet rows 4 through Count plus 2, which
                        // leaves row 3 at its 32-point header height.
                        worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                    }
                    TravelInterfaceUploadHistoryResponseViewModel item = items[i - 3];
                    int currentRow = startRowIndex + i;
                    // An item whose Entity is null leaves its row blank, and the row still counts
                    // toward the layout.
                    if (item.Entity != null)
                    {
                        worksheet.Cells[currentRow, j].SetValue(item.TELBELIXDate.HasValue ? item.TELBELIXDate.Value.Date.ToString(Constants.ApplicationDateFormat) : string.Empty);
                        worksheet.Cells[currentRow, ++j].SetValue(item.UserName);
                        worksheet.Cells[currentRow, ++j].SetValue(item.ShortName);
                        worksheet.Cells[currentRow, ++j].SetValue(item.FileName);
                        // A status without a value becomes an empty cell; otherwise the value's
                        // ToString text is written.
                        worksheet.Cells[currentRow, ++j].SetValue(item.Status.HasValue ? item.Status.Value.ToString() : string.Empty);
                        worksheet.Cells[currentRow, ++j].SetValue(item.Reason);
                    }
                }
            }
        }

        /// <summary>
        /// Converts points to pixels by dividing by 0.75, the 72-to-96 ratio. For example, 120
        /// points becomes 160 pixels.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }
        #endregion

        /// <summary>
        /// Runs when the history list invokes its callback. It skips entirely unless a row with a
        /// non-blank short name is selected. It stores that name in _fileName, loads the batch
        /// totals for it, and then resets the batch filter and details list for the new file.
        /// </summary>
        private async void GetTravelInterfaceBatchTotals()
        {
            if (HistoryList != null && HistoryList.SelectedItem != null
                && !string.IsNullOrWhiteSpace(HistoryList.SelectedItem.ShortName))
            {
                // Each call swaps in a new token before starting its request, and that token is
                // passed to the service call below.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                _fileName = HistoryList.SelectedItem.ShortName;
                AddIsBusy();

                // The previous totals are removed before the await, so the old selection's figures
                // are not shown while the new ones load.
                if (BatchTotals != null)
                {
                    BatchTotals.Clear();
                    BatchTotals = null;
                }

                // A cancellation surfacing as OperationCanceledException is swallowed, and finally
                // still releases the busy count.
                try
                {
                    List<Contracts.Custom.Accounts.TravelInterfaceBatchTotal> batchTotalList = await VMService.DataService.AccountsServiceCoreAPI.GetTravelInterfaceBatchTotals(_fileName, token);
                    if (batchTotalList != null && batchTotalList.Any())
                    {
                        // BatchTotals stays null when the service returns null or an empty list.
                        this.BatchTotals = batchTotalList.Select(x => new TravelInterfaceBatchTotalViewModel(x, NavigationContext)).ToList();
                    }
                }
                catch (OperationCanceledException)
                {
                    // Do Nothing When Paging Canceled
                }
                finally
                {
                    RemoveIsBusy();
                }

                // This part runs after the totals load even when that load was cancelled. It
                // builds the new BatchList for _fileName without setting BatchType or calling
                // Refresh here.
                IsExceptions = true;
                _batchType = TravelInterfaceBatchType.ExceptionOnly;
                if (BatchList != null)
                {
                    BatchList.Clear();
                    BatchList = null;
                }
                BatchList = new TravelInterfaceBatchDetailsCollection(NavigationContext,_fileName);
            }
        }

        /// <summary>
        /// Rebuilds the batch-details list for the current _fileName with the filter chosen from
        /// the flags. It then refreshes the list and records the filter in _batchType for the
        /// export header.
        /// </summary>
        private void SearchBatchDetails()
        {
            if (!string.IsNullOrWhiteSpace(_fileName))
            {
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    if (BatchList != null)
                    {
                        BatchList.Clear();
                        BatchList = null;
                    }

                    BatchList = new TravelInterfaceBatchDetailsCollection(NavigationContext, _fileName);
                    // Priority order: if both IsExceptions and IsSalesLedger are true, exceptions
                    // win, and ExceptionAll is chosen only when none of the first three flags is
                    // set.
                    if (IsExceptions)
                    {
                        _batchType = TravelInterfaceBatchType.ExceptionOnly;
                    }
                    else if (IsSalesLedger)
                    {
                        _batchType = TravelInterfaceBatchType.SalesLedger;
                    }
                    else if (IsPurchaseLedger)
                    {
                        _batchType = TravelInterfaceBatchType.PurchaseLedger;
                    }
                    else
                    {
                        _batchType = TravelInterfaceBatchType.ExceptionAll;
                    }
                    BatchList.BatchType = _batchType;
                    // The busy count here covers only the synchronous work of this method.
                    BatchList.Refresh();
                }
                catch (OperationCanceledException)
                {
                    // Do Nothing When Paging Canceled
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Unlike Export, a missing or busy BatchList shows no warning; the command just does
        /// nothing.
        /// </summary>
        private async void ExportExcelBatchDetails(VGridView gridView)
        {
            if (BatchList != null && !BatchList.IsBusy)
            {
                await ExportBatchDetailsAsync(gridView);
            }
        }

        private async Task ExportBatchDetailsAsync(VGridView dataGrid)
        {
            string fileName = string.Format("TRAVEL INTERFACE-BATCH DETAILS_{0} {1}-{2}-{3}", DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            string subHeaderText = string.Format("File Name - {0}\n", _fileName);
            subHeaderText = subHeaderText + "Batch Type - " + EnumsHelper.GetDescription(_batchType);
            // The title carries the file name and batch type, taken from the last selection and
            // the last batch search, so it describes the filter last applied.
            string header = string.Format("TRAVEL INTERFACE - BATCH DETAILS\n {0}",subHeaderText);
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();
            Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            formatProvider.Export(workbook, stream);
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            AddIsBusy();
            string path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();
            // IsNullOrWhiteSpace is used here, so a blank path is also treated as no file saved.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully.");
                Process.Start(path);
            }
        }

        /// <summary>
        /// Handles the refresh message. Only true runs Search, which still validates the dates;
        /// false is ignored.
        /// </summary>
        private void OnTransactionProcess(bool isProcessed)
        {
            if (isProcessed)
            {
                Search();
            }
        }

        /// <summary>
        /// Tears down the view model. It unregisters the messenger handler, drops the cached
        /// commands and releases the three collections before the base class cleans up.
        /// </summary>
        public override void Cleanup()
        {
            // Unregistering first stops a late message from running Search on a view model that is
            // being torn down.
            Messenger.Default.Unregister<bool>(this, "TELBELIXInterfaceRefreshToken", OnTransactionProcess);
            _searchCommand = null;
            _exportCommand = null;
            _batchSearchCommand = null;
            _batchExportExcelCommand = null;
            if (_historyList != null)
            {
                _historyList.Cleanup();
                _historyList = null;
            }
            if (_batchTotals != null)
            {
                _batchTotals.Clear();
                _batchTotals = null;
            }
            // Here the batch list is emptied with Clear, while Search disposes it with Cleanup.
            if (_batchList != null)
            {
                _batchList.Clear();
                _batchList = null;
            }
            // base.Cleanup runs last, after this class has released its own state.
            base.Cleanup();
        }
        #endregion
    }
}
