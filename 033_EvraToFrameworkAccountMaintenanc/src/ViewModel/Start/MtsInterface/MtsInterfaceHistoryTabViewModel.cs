/*
 * Drives the HISTORY tab of the MTS interface screen. A date range and short-name filter feed a
 * paged history list. Selecting a history row loads that row's transactions and exclusions into
 * two detail lists. The loaded history can be exported to an Excel file. Search and Refresh both
 * rebuild the history list from the current filter values, and each new history list is given a
 * selection callback that rebuilds the two detail lists. A messenger registration on
 * "MtsInterfaceRefreshToken" reruns the search when a true message arrives, and Cleanup drops that
 * registration and the child lists.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Controls;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.MtsInterface.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.MtsInterface
{
    public class MtsInterfaceHistoryTabViewModel : TabItemViewModel
    {
        #region Fields

        /// <summary>
        /// This tab owns all three list view models: before one is replaced, the old one is cleaned
        /// up and nulled, and Cleanup releases any that are still present.
        /// </summary>
        private MtsInterfaceHistoryScrollCollectionViewModel _historyList;
        private MtsInterfaceHistoryTransactionsListScrollCollectionViewModel _transactionsList;
        private MtsInterfaceHistoryExclusionsListScrollCollectionViewModel _exclusionsList;
        /// <summary>
        /// The filter dates start as the first of the current month through today; validation
        /// requires both and rejects a from date later than the to date.
        /// </summary>
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private string _shortName;
        /// <summary>
        /// Bound to which detail grid is shown; the switch command sets it from its bool argument
        /// and Refresh resets it to true.
        /// </summary>
        private bool _isTransactionGridVisible;
        /// <summary>
        /// Commands are created on first read and then cached; Cleanup nulls them, so a later read
        /// would build fresh ones.
        /// </summary>
        private RelayCommand _searchCommand;
        private RelayCommand _exportExcelCommand;
        private RelayCommand<bool> _transactionGridSwitchCommand;
        #endregion

        #region Properties

        public MtsInterfaceHistoryScrollCollectionViewModel HistoryList
        {
            get { return _historyList; }
            set { Set(() => HistoryList, ref _historyList, value); }
        }

        public MtsInterfaceHistoryTransactionsListScrollCollectionViewModel TransactionsList
        {
            get { return _transactionsList; }
            set { Set(() => TransactionsList, ref _transactionsList, value); }
        }

        public MtsInterfaceHistoryExclusionsListScrollCollectionViewModel ExclusionsList
        {
            get { return _exclusionsList; }
            set { Set(() => ExclusionsList, ref _exclusionsList, value); }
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

        public string ShortName
        {
            get { return _shortName; }
            set { Set(() => ShortName, ref _shortName, value); }
        }

        public bool IsTransactionGridVisible
        {
            get { return _isTransactionGridVisible; }
            set { Set(() => IsTransactionGridVisible, ref _isTransactionGridVisible, value); }
        }

        public RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(Search)); }
        }

        public RelayCommand ExportExcelCommand
        {
            get { return _exportExcelCommand ?? (_exportExcelCommand = new RelayCommand(ExportExcel)); }
        }

        public RelayCommand<bool> TransactionGridSwitchCommand
        {
            get { return _transactionGridSwitchCommand ?? (_transactionGridSwitchCommand = new RelayCommand<bool>(ExecuteTransactionGridSwitch)); }
        }
        #endregion

        #region Constructor
        public MtsInterfaceHistoryTabViewModel(INavigationContext context)
            : base(context, "HISTORY", false, false)
        {
            // Defaults the range to the current month so far: on the 18th of a month, the range
            // runs from the 1st to the 18th.
            FromDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            ToDate = DateTime.Today;
            AddValidationRules();
            // The subscription lasts for the life of the tab; a true message reruns Search and a
            // false one is ignored. The matching Unregister is in Cleanup.
            Messenger.Default.Register<bool>(this, "MtsInterfaceRefreshToken", OnTransactionProcess);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Rebuilds the history list from the current filters without running validation. Unlike
        /// Search, it leaves the transactions and exclusions lists in place. It then shows the
        /// transaction grid and lets the base tab finish its refresh.
        /// </summary>
        public override void Refresh(object parameter)
        {
            if (HistoryList != null)
            {
                HistoryList.Cleanup();
                HistoryList = null;
            }
            // The selection callback is passed in here, so every new history list reports row
            // selection back to this tab.
            HistoryList = new MtsInterfaceHistoryScrollCollectionViewModel(NavigationContext, OnMtsInterfaceHistorySelectionChanged);
            HistoryList.SearchRequest = new MtsInterfaceHistoryRequest()
            {
                FromDate = FromDate,
                ToDate = ToDate,
                ShortName = ShortName
            };
            HistoryList.Refresh();
            IsTransactionGridVisible = true;
            base.Refresh(parameter);
        }

        private void AddValidationRules()
        {
            AddPropertyValidation(() => FromDate, () =>
            {
                // The from date only needs a value.
                return FromDate.HasValue
                    ? string.Empty
                    : "From date is missing.";
            });
            AddPropertyValidation(() => ToDate, () =>
            {
                // The to date must have a value, and its date part must not fall before the from
                // date's. Times are ignored and equal dates pass: from the 10th to the 10th is
                // valid, while from the 11th to the 10th fails. The comparison is skipped while
                // the from date is empty, since the from-date rule already reports that.
                return !ToDate.HasValue
                    ? "To date is missing."
                    : FromDate.HasValue && FromDate.Value.Date > ToDate.Value.Date
                    ? "To date should be greater than from date."
                    : string.Empty;
            });
        }

        public void Search()
        {
            // Runs only when every registered rule passes. It discards all three lists so detail
            // grids from an earlier selection do not sit beside new history results, then starts
            // loading history for the current filters.
            if (this.Validate())
            {
                if (HistoryList != null)
                {
                    HistoryList.Cleanup();
                    HistoryList = null;
                }
                if (TransactionsList != null)
                {
                    TransactionsList.Cleanup();
                    TransactionsList = null;
                }
                if (ExclusionsList != null)
                {
                    ExclusionsList.Cleanup();
                    ExclusionsList = null;
                }
                HistoryList = new MtsInterfaceHistoryScrollCollectionViewModel(NavigationContext, OnMtsInterfaceHistorySelectionChanged);
                HistoryList.SearchRequest = new MtsInterfaceHistoryRequest()
                {
                    FromDate = FromDate,
                    ToDate = ToDate,
                    ShortName = ShortName
                };
                HistoryList.Refresh();
            }
        }

        private async void ExportExcel()
        {
            // Export is allowed only when the list is idle and holds everything the search
            // matched, meaning either nothing came back or every page is loaded. Otherwise the
            // workbook would hold only the pages loaded so far, so the user is asked to wait
            // instead.
            if (HistoryList != null && !HistoryList.IsBusy && (!HistoryList.Any() || HistoryList.IsAllPagesLoaded))
            {
                await ExportAsync(HistoryList);
            }
            else
            {
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Information, "Please wait for all data to be loaded for Export.");
            }
        }

        private async Task ExportAsync(MtsInterfaceHistoryScrollCollectionViewModel DataEntry)
        {
            // The workbook is built and serialized entirely in memory; the stream is then rewound
            // so the download service reads it from the first byte.
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            // The name combines the culture-dependent short date with hour, minute and second,
            // unpadded: at 14:05:09 the time part reads "14-5-9".
            string fileName = string.Format("MTS INTERFACE-HISTORY_{0} {1}-{2}-{3}", DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            Stream stream = new MemoryStream();
            var workbook = CreateWorkbook(DataEntry);
            formatProvider.Export(workbook, stream);
            stream.Seek(0, SeekOrigin.Begin);
            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The extension comes from the xlsx provider's first supported extension, so the
            // identifier ends in the file type actually written.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            AddIsBusy();
            // ConfigureAwait(true) resumes on the captured context, so the busy state, alert and
            // file opening that follow run where the awaiting code started.
            string path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new Common.Model.CustomQueueRequest { HideDownloadedDocumentOnUI = false }).ConfigureAwait(true);
            RemoveIsBusy();
            // A null or empty path means no file was produced, so there is no success alert and
            // nothing is opened. Process.Start opens the saved file with the program associated
            // with its extension.
            if (!string.IsNullOrEmpty(path))
            {
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Save, "Data exported successfully.");
                Process.Start(path);
            }
        }

        /// <summary>
        /// Lays out the sheet as a merged title in rows 0 to 2, column headers in row 3 and data
        /// from row 4. All header cells share one named style; the name only has to be unique
        /// within this new workbook.
        /// </summary>
        private Workbook CreateWorkbook(MtsInterfaceHistoryScrollCollectionViewModel DataEntry)
        {
            // This 6 is passed to AddDataRows in its column-count position, where it makes the
            // title span columns 0 to 5, matching the six headers.
            int startRowIndex = 6;
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            // Header row height is 32 points converted to pixels: 32 / 0.75 ≈ 42.7.
            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(32), true));
            CellStyle headerStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);

            headerStyle.VerticalAlignment = RadVerticalAlignment.Center;
            headerStyle.HorizontalAlignment = RadHorizontalAlignment.Center;
            headerStyle = SpreadsheetHelper.SetGridHeaderRowStyle(headerStyle);
            // Each header after the first pre-increments currentColumn, so the six headers land in
            // columns 0 to 5 and currentColumn ends at 5.
            int currentColumn = 0;
            if (DataEntry != null)
            {
                worksheet.Cells[3, currentColumn].SetValue("DATE");
                worksheet.Columns[currentColumn].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(70), false));
                worksheet.Cells[3, currentColumn].SetStyleName("GridHeaderRowStyle");
                worksheet.Cells[3, ++currentColumn].SetValue("USER NAME");
                worksheet.Columns[currentColumn].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(120), false));
                worksheet.Cells[3, currentColumn].SetStyleName("GridHeaderRowStyle");
                worksheet.Cells[3, ++currentColumn].SetValue("SHORT NAME");
                worksheet.Columns[currentColumn].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(130), false));
                worksheet.Cells[3, currentColumn].SetStyleName("GridHeaderRowStyle");
                worksheet.Cells[3, ++currentColumn].SetValue("FILE NAME");
                worksheet.Columns[currentColumn].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(220), false));
                worksheet.Cells[3, currentColumn].SetStyleName("GridHeaderRowStyle");
                worksheet.Cells[3, ++currentColumn].SetValue("STATUS");
                worksheet.Columns[currentColumn].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(50), false));
                worksheet.Cells[3, currentColumn].SetStyleName("GridHeaderRowStyle");
                worksheet.Cells[3, ++currentColumn].SetValue("REASON");
                worksheet.Columns[currentColumn].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(150), false));
                worksheet.Cells[3, currentColumn].SetStyleName("GridHeaderRowStyle");
                // Passing the last column index, 5, formats columns 0 through 5 inclusive.
                SetFormatForColumn(worksheet, currentColumn);
                // This 1 goes into AddDataRows' first int parameter, where it is added to each
                // loop index and puts the first data row at row 4.
                int startColumnIndex = 1;
                AddDataRows(workbook, worksheet, startColumnIndex, 0, startRowIndex, DataEntry);

            }
            return workbook;
        }

        private void SetFormatForColumn(Worksheet worksheet, int columns)
        {
            // Applies to whole columns. The "@" format makes the cells text, so dates and statuses
            // are kept as written strings. Text wraps, the font is 8 points (about 10.7 pixels)
            // and the cells are locked.
            for (int i = 0; i <= columns; i++)
            {
                worksheet.Columns[i].SetFormat(new CellValueFormat("@"));
                worksheet.Columns[i].SetIsWrapped(true);
                worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));
                worksheet.Columns[i].SetIsLocked(true);
            }
        }

        /// <summary>
        /// Writes the title, then one row per loaded history item. The filter text comes from the
        /// history list's SearchRequest, so the title shows the values of the last search even if
        /// the filter fields have since been edited.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, int noOfColumns, MtsInterfaceHistoryScrollCollectionViewModel items)
        {
            CellStyle datastyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            datastyle = SpreadsheetHelper.SetGridDataRowStyle(datastyle);
            var searchCrit = string.Empty;
            // Criteria are joined as from date, a tab, to date, a line break, then name, and any
            // missing part is left out. For example, both dates with no name give "From Date - a",
            // a tab, "To Date - b", then a line break.
            if (HistoryList.SearchRequest.FromDate.HasValue)
                searchCrit += "From Date - " + HistoryList.SearchRequest.FromDate.Value.Date.ToString(Constants.ApplicationDateFormat) + "\t";
            if (HistoryList.SearchRequest.ToDate.HasValue)
                searchCrit += "To Date - " + HistoryList.SearchRequest.ToDate.Value.Date.ToString(Constants.ApplicationDateFormat) + "\n";
            if (!string.IsNullOrWhiteSpace(HistoryList.SearchRequest.ShortName))
                searchCrit += "Name - " + HistoryList.SearchRequest.ShortName;

            var title = $"MTS INTERFACE - HISTORY\n {searchCrit}";
            // Merges rows 0 to 2 across columns 0 to noOfColumns - 1 so the multi-line title has
            // room; the title cell's fill is then set to no pattern.
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(2, noOfColumns - 1)].Merge();
            worksheet.Cells[0, 0].SetIsBold(true);
            worksheet.Cells[0, 0].SetFontSize(16);
            worksheet.Cells[0, 0].SetValue(title);
            worksheet.Cells[0, 0].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[0, 0].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            Telerik.Windows.Documents.Spreadsheet.Model.IFill fillNone1 = new PatternFill(PatternType.None, System.Windows.Media.Colors.White, System.Windows.Media.Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(fillNone1);
            if (items != null)
            {

                // The loop index runs from 3 to Count + 2, so items[i - 3] walks the list from
                // index 0. The row written is i plus the first int argument, which is 1 here. With
                // two items, i = 3 writes item 0 to row 4 and i = 4 writes item 1 to row 5.
                for (int i = 3; i < items.Count + 3; i++)
                {
                    int count = 0;

                    // Row i gets a 20-point height on every pass after the first, which leaves row
                    // 3 at the header height set earlier.
                    if (i != 3)
                    {
                        worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                    }

                    MtsInterfaceHistoryResponseViewModel m = items[i - 3];

                    var rowIndex = startRowIndex + i;

                    // An item without an entity leaves its row blank, but the next item still
                    // moves down one row.
                    if (m.Entity != null)
                    {

                        // Column order matches the headers: date (date part only, in the
                        // application format), user, short name, file, status and reason. A
                        // missing date or status becomes an empty cell.
                        worksheet.Cells[rowIndex, count].SetValue(m.TimeDate.HasValue ? m.TimeDate.Value.Date.ToString(Constants.ApplicationDateFormat) : string.Empty);
                        worksheet.Cells[rowIndex, ++count].SetValue(m.UserName);
                        worksheet.Cells[rowIndex, ++count].SetValue(m.ShortName);
                        worksheet.Cells[rowIndex, ++count].SetValue(m.FileName);
                        worksheet.Cells[rowIndex, ++count].SetValue(m.Status.HasValue ? m.Status.Value.ToString() : string.Empty);
                        worksheet.Cells[rowIndex, ++count].SetValue(m.Reason);
                    }
                }
            }
        }

        private static double PointToPixelConverter(double point)
        {
            // A pixel is 0.75 point at 96 pixels per inch, so dividing by 0.75 turns points into
            // pixels; 20 points become about 26.7.
            return point / 0.75;
        }

        private void OnMtsInterfaceHistorySelectionChanged()
        {
            // Called by the history list when its selection changes. With no selection or a blank
            // short name, the detail lists keep what they hold. Otherwise the selected row's short
            // name is used as the file name for both detail queries.
            if (HistoryList != null && HistoryList.SelectedItem != null && !string.IsNullOrWhiteSpace(HistoryList.SelectedItem.ShortName))
            {
                GetMtsInterfaceHistoryTransactions(HistoryList.SelectedItem.ShortName);
                GetMtsInterfaceHistoryExclusions(HistoryList.SelectedItem.ShortName);
            }
        }

        private void GetMtsInterfaceHistoryTransactions(string fileName)
        {
            // Cleans up the previous transactions list before building one for the new file name
            // and starting its load.
            if (TransactionsList != null)
            {
                TransactionsList.Cleanup();
                TransactionsList = null;
            }
            TransactionsList = new MtsInterfaceHistoryTransactionsListScrollCollectionViewModel(NavigationContext, fileName);
            TransactionsList.Refresh();
        }

        private void GetMtsInterfaceHistoryExclusions(string fileName)
        {
            // Same replace-then-load pattern as for transactions, applied to the exclusions list.
            if (ExclusionsList != null)
            {
                ExclusionsList.Cleanup();
                ExclusionsList = null;
            }
            ExclusionsList = new MtsInterfaceHistoryExclusionsListScrollCollectionViewModel(NavigationContext, fileName);
            ExclusionsList.Refresh();
        }

        private void ExecuteTransactionGridSwitch(bool input)
        {
            IsTransactionGridVisible = input;
        }

        private void OnTransactionProcess(bool isProcessed)
        {
            // Handler for the refresh message; Search still validates, so an invalid date range
            // suppresses the rerun.
            if (isProcessed)
            {
                Search();
            }
        }

        #endregion

        #region Cleanup
        public override void Cleanup()
        {
            // Unregistering first stops a late refresh message from rebuilding lists during
            // teardown. Fields are cleared directly rather than through the properties, so no
            // change notifications go out, and the base cleanup runs last.
            Messenger.Default.Unregister<bool>(this, "MtsInterfaceRefreshToken", OnTransactionProcess);
            _searchCommand = null;
            _exportExcelCommand = null;
            _transactionGridSwitchCommand = null;
            if (_historyList != null)
            {
                _historyList.Cleanup();
                _historyList = null;
            }
            if (_transactionsList != null)
            {
                _transactionsList.Cleanup();
                _transactionsList = null;
            }
            if (_exclusionsList != null)
            {
                _exclusionsList.Cleanup();
                _exclusionsList = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
