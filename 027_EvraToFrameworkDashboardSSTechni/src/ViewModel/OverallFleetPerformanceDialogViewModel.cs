/*
 * Drives a dashboard dialog that shows overall performance scores for a chosen historic month,
 * once per fleet and once per office. RefreshAsync loads the month list, selects the first month
 * and calls GetGraphDetails. GetGraphDetails swaps in a new current cancellation token and runs
 * the fleet and office fetches together, each turning service rows into coloured plot points.
 * Changing SelectedMonth repeats that load. The loaded collections also feed an Excel export with
 * one sheet per level. A PDF print command fills a report definition's @ToDate parameter from the
 * selected month, queues it, and announces the returned request id through the messenger.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Media;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using OfficeCustomerViewType = EvraTo.Framework.Dashboard.SSTechnicalManager.Enumerations.Enumeration.OfficeCustomerViewType;
using EvraTo.Framework.Dashboard.SSTechnicalManager.Model;
using EvraTo.Framework.Resource.Helpers;
using GM = GalaSoft.MvvmLight.Messaging;
using System.Windows.Forms;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Contracts.DtoClasses;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel
{
    public class OverallFleetPerformanceDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Plot points for the fleet-level chart. This is replaced as a whole on each fetch that
        /// returns rows, and left as it was when a fetch returns nothing or is cancelled.
        /// </summary>
        private SpecialisedObservableCollection<TrendsPlotInfo> _fleetGraphDetails;
        private SpecialisedObservableCollection<TrendsPlotInfo> _officeReportDetails;

        /// <summary>
        /// Chart widths are 45 units per returned row; for example, 12 offices give an office axis
        /// width of 540.
        /// </summary>
        private int _xAxisFleetWidth;
        private int _xAxisOfficeWidth;

        private bool _isOfficeView;
        private bool _isFleetView;

        private List<FPHistoricDateDetails> _monthList;
        private FPHistoricDateDetails _selectedMonth;
        /// <summary>
        /// Request id returned by the last print request; SendRequestMessenger reads it, so it must
        /// be assigned before that call.
        /// </summary>
        string _reportRequestId;

        #region PROPERTIES
        public SpecialisedObservableCollection<TrendsPlotInfo> FleetGraphDetails
        {
            get { return _fleetGraphDetails; }
            set { Set(() => FleetGraphDetails, ref _fleetGraphDetails, value); }
        }

        public SpecialisedObservableCollection<TrendsPlotInfo> OfficeReportDetails
        {
            get { return _officeReportDetails; }
            set { Set(() => OfficeReportDetails, ref _officeReportDetails, value); }
        }

        public int XAxisFleetWidth
        {
            get { return _xAxisFleetWidth; }
            set { Set(() => XAxisFleetWidth, ref _xAxisFleetWidth, value); }
        }

        public int XAxisOfficeWidth
        {
            get { return _xAxisOfficeWidth; }
            set { Set(() => XAxisOfficeWidth, ref _xAxisOfficeWidth, value); }
        }

        public bool IsOfficeView
        {
            get { return _isOfficeView; }
            set { Set(() => IsOfficeView, ref _isOfficeView, value); }
        }

        public bool IsFleetView
        {
            get { return _isFleetView; }
            set { _isFleetView = value; }
        }

        public List<FPHistoricDateDetails> MonthList
        {
            get { return _monthList; }
            set { Set(() => MonthList, ref _monthList, value); }
        }

        public FPHistoricDateDetails SelectedMonth
        {
            get { return _selectedMonth; }
            // Set returns false when the value is unchanged, so picking the same month again does
            // not refetch; any other value triggers a new graph load.
            set { if (Set(() => SelectedMonth, ref _selectedMonth, value)) GetGraphDetails(); }
        }

        #endregion

        #region COMMANDS

        private RelayCommand _exportToExcelCommand;
        public RelayCommand ExportToExcelCommand => _exportToExcelCommand ?? (_exportToExcelCommand = new RelayCommand(GetExcelReport));

        private RelayCommand _printPDFReportCommand;
        public RelayCommand PrintPDFReportCommand => _printPDFReportCommand ?? (_printPDFReportCommand = new RelayCommand(PrintPDF));

        private RelayCommand<object> _toggleOfficeFleetViewCommand;
        public RelayCommand<object> ToggleOfficeFleetViewCommand => _toggleOfficeFleetViewCommand = new RelayCommand<object>(ShowHideOfficeFleetView);

        #endregion

        /// <summary>
        /// Starts in office view, which also decides which report PrintPDF asks for.
        /// </summary>
        public OverallFleetPerformanceDialogViewModel() : base("Overall Performance", "Overall Performance", null)
        {
            _isOfficeView = true;
            RaisePropertyChanged(() => IsOfficeView);
        }

        /// <summary>
        /// Only the month list is loaded here; the graph fetches follow from GetMonthList once a
        /// month is chosen.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            await GetMonthList();
        }

        private async Task GetMonthList()
        {

            List<FPHistoricDateDetails> matrixTableData = new List<FPHistoricDateDetails>();

            AddIsBusy();

            try
            {

                // A cancelled call is swallowed below, leaving the empty list, so the else branch
                // clears the months.
                matrixTableData = await VMService.DataService.SSTechnicalManagerDashboardService.GetHistoricDateDetails(1, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (matrixTableData != null && matrixTableData.Any())
            {
                MonthList = new List<FPHistoricDateDetails>(matrixTableData);
                // The backing field is written directly, with the notification raised by hand, so
                // that the explicit GetGraphDetails call below is the only reload. It also runs
                // when the first month is the same object as the current one, where the setter
                // would do nothing.
                _selectedMonth = MonthList.First();
                RaisePropertyChanged(() => SelectedMonth);
                GetGraphDetails();
            }
            else
            {
                MonthList = null;
                // This goes through the setter, so if a month was selected before, clearing it
                // also starts GetGraphDetails with a null date.
                SelectedMonth = null;
            }

        }

        /// <summary>
        /// Runs as fire-and-forget from the SelectedMonth setter and GetMonthList. Both fetches
        /// receive the same freshly created token, and each adds and removes its own busy count.
        /// </summary>
        private async void GetGraphDetails()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            await Task.WhenAll(GetFleetLevelReportDetails(token), GetOfficeLevelReportDetails(token));
        }

        private async Task GetFleetLevelReportDetails(CancellationToken token)
        {
            List<FPReportDetails> matrixTableData = new List<FPReportDetails>();

            // The date is null when no month is selected or the month has no date; the service is
            // then called with null.
            DateTime? FromDate = (SelectedMonth != null && SelectedMonth.MonthDate != null) ? SelectedMonth.MonthDate.Value : (DateTime?)null;

            AddIsBusy();

            try
            {
                matrixTableData = await VMService.DataService.SSTechnicalManagerDashboardService.GetFleetPerformanceAllFleetReportDetails(FromDate, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // After a cancellation matrixTableData is still the empty list, so this branch is
            // skipped and the previous fleet chart stays bound.
            if (matrixTableData != null && matrixTableData.Any())
            {
                // Select(...).Count() is simply the row count; for example, 8 fleet rows give a
                // width of 360.
                XAxisFleetWidth = matrixTableData.Select(x => x.Identifier).Count() * 45;

                // Fleet points are labelled with Description, while office points use
                // ShortDescription. A null ScoreValue plots as 0.
                FleetGraphDetails = new SpecialisedObservableCollection<TrendsPlotInfo>(NavigationContext,
                    matrixTableData.Select(x => new TrendsPlotInfo()
                    {
                        Key = x.Identifier,
                        DisplayText = x.Description,
                        Category = x.Description,
                        Value = Convert.ToDouble(x.ScoreValue ?? 0),
                        Brush = GetBrushColor(x.ScoreRAYGValue)
                    })
                );
            }
        }

        private async Task GetOfficeLevelReportDetails(CancellationToken token)
        {

            // The old office collection is emptied and detached through the backing field, so no
            // change notification is raised here. The view receives new data only when
            // OfficeReportDetails is assigned below.
            if (_officeReportDetails != null)
            {
                _officeReportDetails.Clear();
                _officeReportDetails = null;
            }

            List<FPReportDetails> matrixTableData = new List<FPReportDetails>();

            DateTime? FromDate = (SelectedMonth != null && SelectedMonth.MonthDate != null) ? SelectedMonth.MonthDate.Value : (DateTime?)null;

            AddIsBusy();

            try
            {
                matrixTableData = await VMService.DataService.SSTechnicalManagerDashboardService.GetFleetPerformanceAllOfficeReportDetails(FromDate, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (matrixTableData != null && matrixTableData.Any())
            {

                XAxisOfficeWidth = matrixTableData.Select(x => x.Identifier).Count() * 45;

                OfficeReportDetails = new SpecialisedObservableCollection<TrendsPlotInfo>(NavigationContext,
                    matrixTableData.Select(x => new TrendsPlotInfo()
                    {
                        Key = x.Identifier,
                        DisplayText = x.ShortDescription,
                        Category = x.ShortDescription,
                        Value = Convert.ToDouble(x.ScoreValue ?? 0),
                        Brush = GetBrushColor(x.ScoreRAYGValue)
                    })
                );
            }
        }

        /// <summary>
        /// Maps a score band to a brush: null is white, -2 is red, -1 is orange, and every other
        /// value, including 0, 1 and 2, is sea green. A new brush is created for each point.
        /// </summary>
        private Brush GetBrushColor(int? value)
        {
            if (value == null)
                return new SolidColorBrush(Colors.White);
            else if (value == -2)
                return new SolidColorBrush(Colors.Red);
            else if (value == -1)
                return new SolidColorBrush(Colors.Orange);
            else if (value == 1)
                return new SolidColorBrush(Colors.SeaGreen);
            else
                return new SolidColorBrush(Colors.SeaGreen);
        }

        /// <summary>
        /// Only an OfficeCustomerViewType argument has any effect, and anything else is ignored.
        /// The two flags are set independently, so a view type that is neither Office nor Fleet
        /// makes both false.
        /// </summary>
        private void ShowHideOfficeFleetView(object obj)
        {
            if (obj != null && obj is OfficeCustomerViewType)
            {
                var viewType = (OfficeCustomerViewType)obj;

                IsOfficeView = viewType == OfficeCustomerViewType.Office ? true : false;
                IsFleetView = viewType == OfficeCustomerViewType.Fleet ? true : false;
            }
        }

        private void GetExcelReport()
        {
            // Export runs when at least one level has data. ToList takes a snapshot, and a missing
            // level is passed on as null.
            if (_officeReportDetails != null || _fleetGraphDetails != null)
            {
                GenerateReport(_officeReportDetails?.ToList(), _fleetGraphDetails?.ToList());
            }
        }

        private async void PrintPDF()
        {
            // Office view prints the office report; any other state prints the fleet report.
            await PrintReportAsync(IsOfficeView ? ReportMaster.CSSPFPHistoricalDetailsReport : ReportMaster.CSSPFHistoricalFleetDetailsReport);
        }

        private async Task PrintReportAsync(ReportMaster report)
        {
            // Uses the same current-token pair as GetGraphDetails, so a print swaps out the token
            // the graph fetches were given.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            ReportLight reportRequest = null;

            AddIsBusy();
            try
            {
                reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(report.GetKeyValue(), token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled or failed lookup leaves reportRequest null, so the user sees the "Report
            // details not found" warning.
            if (reportRequest != null)
            {
                reportRequest.ReportFormat = EvraTo.DataServices.Shared.Enumerations.Common.ReportExportTypes.PDF;

                foreach (var p in reportRequest.ReportParameters)
                {
                    // Contains matches any parameter whose name includes "@ToDate". Each match
                    // gets a one-item list holding the selected month's date, or null when there
                    // is none.
                    if (p.ParameterName.Contains("@ToDate"))
                    {
                        p.ValueToSet = new List<object> { (SelectedMonth != null && SelectedMonth.MonthDate != null) ? SelectedMonth.MonthDate.Value : (DateTime?)null };
                    }
                }

                // A cancellation ends the print quietly; a service exception leaves the request id
                // blank so the failure alert is shown.
                try
                {
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateShipsureMIReportRequest(reportRequest, token);
                }
                catch (OperationCanceledException)
                {
                    return;
                }
                catch (Exception)
                {
                    _reportRequestId = null;
                }

                // A null, empty or whitespace id is treated as a failure, including the case where
                // the service exception branch above cleared it.
                if (string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Error occurred while generating report, please try again later.");
                }
                else
                {
                    // The queue message is sent before the confirmation alert and depends on
                    // _reportRequestId having just been set.
                    SendRequestMessenger();
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                }

            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Report details not found.");
            }
        }

        /// <summary>
        /// Publishes the queued report as an Add change, tagged with this view's
        /// NavigationContext.ID and carrying the messages to show when the download finishes or
        /// fails.
        /// </summary>
        private void SendRequestMessenger()
        {
            var queueReq = new CustomQueueRequest();
            queueReq.RequestId = _reportRequestId;
            queueReq.ShowFileDownloadedMessage = true;
            queueReq.SuccessMessage = "The report has been downloaded successfully.";
            queueReq.FailureMessage = "The report has failed.";
            GM.Messenger.Default.Send<EntityChangedMessage<CustomQueueRequest>>(new EntityChangedMessage<CustomQueueRequest>(queueReq, ChangeTypes.Add, NavigationContext.ID));

        }

        /// <summary>
        /// Asks the user for a target path, writes the workbook there, then reports success and
        /// opens the file. Nothing happens when both lists are null.
        /// </summary>
        private void GenerateReport(List<TrendsPlotInfo> officeDetails, List<TrendsPlotInfo> fleetDetails)
        {

            if (officeDetails != null || fleetDetails != null)
            {
                IWorkbookFormatProvider xlsxFormatProvider = new XlsxFormatProvider();
                string customFilePath = string.Empty;

                var fileParameter = new FileDialogParameters(false)
                {
                    FileName = "Overall Performance",
                    Filter = string.Format("{0} Excel Files|*{1}", null, xlsxFormatProvider.SupportedExtensions.First())
                };

                // customFilePath is read right after this call, so the export happens only if the
                // callback has set it by then. A cancelled or false dialog result leaves it empty,
                // and nothing is written.
                VMService.DialogService.SaveFileDialog(fileParameter, (res, param) =>
                {
                    if (res.HasValue && res.Value)
                    {
                        customFilePath = param.FileName;
                    }
                });

                if (!string.IsNullOrWhiteSpace(customFilePath))
                {
                    try
                    {
                        // Create truncates any existing file at that path before the workbook is
                        // written.
                        using (var stream = System.IO.File.Create(customFilePath))
                        {
                            var workbook = CreateWorkbook(officeDetails, fleetDetails);
                            xlsxFormatProvider.Export(workbook, stream);
                        }
                    }
                    catch (IOException iOException)
                    {
                        // A file locked by another process is logged, and the method returns
                        // before the success alert and before opening the file. Other exception
                        // types are not caught here.
                        Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<ILoggerService>().Error("The process cannot access the file because it is being used by another process.", iOException.Message, iOException, false, string.Empty);
                        return;
                    }
                }

                if (!string.IsNullOrEmpty(customFilePath))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully.");
                    // Opens the saved workbook with Process.Start once the success alert has been
                    // shown.
                    System.Diagnostics.Process.Start(customFilePath);
                }
            }

        }

        /// <summary>
        /// Always builds two worksheets, the first for offices and the second for fleets, and names
        /// both at the end. A level whose list is null keeps an empty but still named sheet. In
        /// each sheet, column 0 holds labels (250pt wide) and column 1 holds scores (80pt wide).
        /// </summary>
        private Workbook CreateWorkbook(List<TrendsPlotInfo> officeDetails, List<TrendsPlotInfo> fleetDetails)
        {
            var workbook = new Workbook();
            var Officeworksheet = workbook.Worksheets.Add();
            var Fleetworksheet = workbook.Worksheets.Add();

            var columnIndex = 0;

            if (officeDetails != null)
            { // Add Column Headers

                Officeworksheet.Cells[0, columnIndex].SetValue("Office");
                Officeworksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(250), false));
                Officeworksheet.Cells[0, ++columnIndex].SetValue("Overall Score");
                Officeworksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));

                // columnIndex is 1 at this point, so both columns 0 and 1 get the shared header
                // and column formatting.
                SetFormatForColumn(Officeworksheet, columnIndex);

                int rowIndex = 1;
                // Data starts at row 1, directly below the header row, in column 0.
                AddDataRows(workbook, Officeworksheet, rowIndex, 0, officeDetails);
            }

            columnIndex = 0;

            if (fleetDetails != null)
            { // Add Column Headers

                Fleetworksheet.Cells[0, columnIndex].SetValue("Fleet");
                Fleetworksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(250), false));
                Fleetworksheet.Cells[0, ++columnIndex].SetValue("Overall Score");
                Fleetworksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));

                SetFormatForColumn(Fleetworksheet, columnIndex);

                int rowIndex = 1;
                AddDataRows(workbook, Fleetworksheet, rowIndex, 0, fleetDetails);
            }

            workbook.Worksheets[0].Name = "OverallOfficeScore";
            workbook.Worksheets[1].Name = "OverallFleetScore";

            return workbook;
        }
        /// <summary>
        /// Writes one row per item: the label in the start column and the score rounded to two
        /// decimals next to it. The "GridDataRowStyle" style is created on the first call and
        /// reused afterwards, so the fleet sheet shares the style the office sheet created.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, List<TrendsPlotInfo> items)
        {
            if (items != null)
            {
                CellStyle noWrapCellStyle = null;
                if (workbook.Styles != null && workbook.Styles.Any(x => x.Name == "GridDataRowStyle"))
                {
                    noWrapCellStyle = workbook.Styles.FirstOrDefault(x => x.Name == "GridDataRowStyle");
                }
                else
                {
                    noWrapCellStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
                    noWrapCellStyle = SpreadsheetHelper.SetGridDataRowStyle(noWrapCellStyle);
                }

                // Add Data Rows
                for (int r = 0; r < items.Count; r++)
                {
                    int c = 0;
                    worksheet.Rows[r].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                    
                    var display = items[r];
                    // y is the sheet row for item r; with startRowIndex 1, the third item (r = 2)
                    // lands in row 3.
                    var y = startRowIndex + r;

                    worksheet.Cells[y, c].SetValue(display.DisplayText != null ? display.DisplayText : string.Empty);
                    worksheet.Cells[y, c].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                    // Scores are rounded for display; for example, 87.456 is written as 87.46.
                    worksheet.Cells[y, ++c].SetValue(Math.Round(display.Value, 2));
                    worksheet.Cells[y, c].SetHorizontalAlignment(RadHorizontalAlignment.Right);

                    // Apply No Wrap Cell Style
                    for (int i = 0; i <= c; i++)
                    {
                        worksheet.Cells[y, i].SetStyleName(noWrapCellStyle.Name);
                    }
                }
            }
        }
        /// <summary>
        /// Converts typographic points to pixels at 96 DPI, since one point is 0.75 pixels; for
        /// example, 250pt becomes about 333.33.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }
        /// <summary>
        /// Formats columns 0 through columns inclusive: a bold header row, text format "@",
        /// wrapping, 8pt font, centred and locked. The later Center assignment overrides Left, so
        /// columns end up centred.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, int columns)
        {
            for (int c = 0; c <= columns; c++)
            {
                worksheet.Rows[0].SetIsBold(true);
                worksheet.Columns[c].SetFormat(new CellValueFormat("@"));
                worksheet.Columns[c].SetIsWrapped(true);
                worksheet.Columns[c].SetFontSize(PointToPixelConverter(8));
                var RowTextAlignment = RadHorizontalAlignment.Left;
                RowTextAlignment = RadHorizontalAlignment.Center;
                worksheet.Columns[c].SetHorizontalAlignment(RowTextAlignment);
                worksheet.Columns[c].SetIsLocked(true);
            }
        }
        /// <summary>
        /// Calls Cleanup on both plot collections, empties the month list and drops the cached
        /// commands, so the lazy command getters would build new ones if used again. The base
        /// cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if(_fleetGraphDetails != null)
            {
                _fleetGraphDetails.Cleanup();
                _fleetGraphDetails = null;
            }

            if(_officeReportDetails != null)
            {
                _officeReportDetails.Cleanup();
                _officeReportDetails = null;
            }
            if (_monthList != null)
            {
                _monthList.Clear();
                _monthList = null;
            }

            _selectedMonth = null;
            _exportToExcelCommand = null;
            _toggleOfficeFleetViewCommand = null;
            _printPDFReportCommand = null;
            base.Cleanup();
        }
    }
}
