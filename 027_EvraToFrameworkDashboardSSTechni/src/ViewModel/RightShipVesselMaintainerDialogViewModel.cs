/*
 * Maintains RightShip values and GHG ratings for a chosen month and moves them to and from a
 * protected Excel sheet. On refresh it loads the GHG rating list, turns the lowest and highest
 * ratings into a regex character-class pattern, then loads the month list; picking a month
 * rebuilds the child collection view model with that date and pattern. Export writes the
 * collection to an xlsx file in which only the data cells of the value and rating columns stay
 * editable. Import reads the first sheet back into a DataTable, checks its headers against the
 * export's header names, and replaces the collection's rows. Save sends a copy of the rows to the
 * dashboard service and closes the dialog on success.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel.Data;
using EvraTo.Framework.Resource.Helpers;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Workbook = Telerik.Windows.Documents.Spreadsheet.Model.Workbook;
using Worksheet = Telerik.Windows.Documents.Spreadsheet.Model.Worksheet;
using Protection = Telerik.Windows.Documents.Spreadsheet.Model.Protection;
using Telerik.Windows.Documents.Spreadsheet.Utilities;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel
{
    public class RightShipVesselMaintainerDialogViewModel : BaseNavigationViewModel
    {
        private RightShipSummaryCollectionViewModel _rightShipCollection;
        private List<FPHistoricDateDetails> _dateList;
        private FPHistoricDateDetails _selectedDate;
        private RelayCommand _importRightShipDetailsCommand, _exportRightShipDetailsCommand;
        private RelayCommand _saveCommand;
        /// <summary>
        /// Regex pattern handed to the collection and to each imported row; built in GetGhgRating,
        /// and left as it was (null at first) when no ratings come back.
        /// </summary>
        public string _ghgRatingValidationString { get; set; }
        public RightShipSummaryCollectionViewModel RightShipCollection
        {
            get { return _rightShipCollection; }
            set { Set(() => RightShipCollection, ref _rightShipCollection, value); }
        }

        public List<FPHistoricDateDetails> DateList
        {
            get { return _dateList; }
            set { Set(() => DateList, ref _dateList, value); }
        }
        /// <summary>
        /// Setting a different month rebuilds the collection for that month; Set returns false for
        /// an unchanged value, so assigning the same month does nothing.
        /// </summary>
        public FPHistoricDateDetails SelectedDate
        {
            get { return _selectedDate; }
            set
            {
                if (Set(() => SelectedDate, ref _selectedDate, value))
                {
                    GetRightShipVesselList();
                }

            }
        }

        public RelayCommand ImportRightShipDetailsCommand => _importRightShipDetailsCommand ?? (_importRightShipDetailsCommand = new RelayCommand(Import));

        public RelayCommand ExportRightShipDetailsCommand => _exportRightShipDetailsCommand ?? (_exportRightShipDetailsCommand = new RelayCommand(ExportToExcel, CanExport));

        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        public RightShipVesselMaintainerDialogViewModel()
            : base("RightShip Maintainer", "RightShip Maintainer", null)
        {

        }

        /// <summary>
        /// Loads ratings and months first, then lets the base class finish its refresh; as an async
        /// void override, exceptions rethrown by the loads surface on the caller's synchronization
        /// context rather than to whoever called Refresh.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            await FetchPrimaryDetails();
            base.Refresh(parameter);
        }
        /// <summary>
        /// Hooked to the child collection's RaiseCommandChanged event, so edits in rows re-evaluate
        /// Save, Import and Export before the base class raises its own changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            if (ImportRightShipDetailsCommand != null)
            {
                ImportRightShipDetailsCommand.RaiseCanExecuteChanged();
            }

            if (ExportRightShipDetailsCommand != null)
            {
                ExportRightShipDetailsCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Closing is refused while any AddIsBusy call is still waiting for its RemoveIsBusy.
        /// </summary>
        public override bool CanClose()
        {
            return !IsBusy;

        }
        private async Task FetchPrimaryDetails()
        {
            // Lets go of any earlier token before creating the one that both loads share.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // Both loads run in turn under one token. GetMonthList sets SelectedDate, which
            // builds the collection with _ghgRatingValidationString, so the ratings are loaded
            // first and the collection gets the current pattern.
            await GetGhgRating(token);
            await GetMonthList(token);
        }

        /// <summary>
        /// Cancellation leaves details empty, so the pattern keeps its earlier value; other errors
        /// are rethrown after the busy count is lowered in finally.
        /// </summary>
        private async Task GetGhgRating(CancellationToken token)
        {
            List<GhgRatingReportDetails> details = new List<GhgRatingReportDetails>();
            AddIsBusy();
            try
            {
                var result = await VMService.DataService.SSTechnicalManagerDashboardService.GetFPDGHGRating(token);
                details = result;
            }
            catch (OperationCanceledException)
            {

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                RemoveIsBusy();
            }
            if (details != null && details.Any())
            {
                // Picks the rating with the smallest and the largest SortOrder. With ratings A
                // (order 1) to E (order 5) the pattern below becomes "^[a-eA-E]", matching text
                // whose first character lies in either case's range.
                var minGhgRating = details.FirstOrDefault(x => x.SortOrder == details.Min(y => y.SortOrder)).GhgratingValue;
                var maxGhgRating = details.FirstOrDefault(x => x.SortOrder == details.Max(y => y.SortOrder)).GhgratingValue;

                _ghgRatingValidationString = "^[" + minGhgRating.ToLower() + "-" + maxGhgRating.ToLower() + minGhgRating.ToUpper() + "-" + maxGhgRating.ToUpper() + "]";
            }
        }

        /// <summary>
        /// Cancellation leaves the list empty, which takes the else branch and clears both the
        /// month list and the selection.
        /// </summary>
        private async Task GetMonthList(CancellationToken token)
        {
            List<FPHistoricDateDetails> historicDateDetails = new List<FPHistoricDateDetails>();
            AddIsBusy();
            try
            {
                historicDateDetails = await VMService.DataService.SSTechnicalManagerDashboardService.GetHistoricDateDetails(2, token);
            }
            catch (OperationCanceledException)
            {

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                RemoveIsBusy();
            }
            if (historicDateDetails != null && historicDateDetails.Any())
            {
                // Selecting the first month triggers the SelectedDate setter, which builds the
                // collection; the extra RaisePropertyChanged notifies the view even when Set saw
                // no change.
                DateList = new List<FPHistoricDateDetails>(historicDateDetails);
                SelectedDate = DateList.First();
                RaisePropertyChanged(() => SelectedDate);
            }
            else
            {
                DateList = null;
                SelectedDate = null;
            }
        }
        /// <summary>
        /// Does nothing until a month with a date is selected.
        /// </summary>
        private void GetRightShipVesselList()
        {
            if (SelectedDate != null && SelectedDate.MonthDate != null)
            {
                // The old collection is unhooked and cleaned up before replacement so its event no
                // longer calls back into this view model.
                if (RightShipCollection != null)
                {
                    RightShipCollection.RaiseCommandChanged -= RaiseCommandChanges;
                    RightShipCollection.Cleanup();
                    RightShipCollection = null;
                }
                // The pattern must already be loaded here, since the collection receives it only
                // at construction.
                RightShipCollection = new RightShipSummaryCollectionViewModel(NavigationContext, (DateTime)SelectedDate.MonthDate, _ghgRatingValidationString);
                RightShipCollection.RaiseCommandChanged += RaiseCommandChanges;
                RightShipCollection.Refresh();
            }
        }

        /// <summary>
        /// Except works on sets, so repeated header names count once and the order of columns is
        /// not compared.
        /// </summary>
        private bool CheckIfAllColumnsExists<T>(List<T> listOne, List<T> listTwo)
        {
            // True when every name in listTwo also appears in listOne and the reverse, so the
            // sheet's headers must match the expected names. Extra, renamed or missing sheet
            // columns fail.
            return !listTwo.Except(listOne).Any() && !listOne.Except(listTwo).Any();
        }

        /// <summary>
        /// Turns imported rows into detail objects; an empty table or a header mismatch yields an
        /// empty list, which Import reports as an invalid file.
        /// </summary>
        private List<RightShipSummaryDetails> SetGridDetails(DataTable data)
        {
            List<RightShipSummaryDetails> summaryDetailsList = new List<RightShipSummaryDetails>();
            if (data != null && data.Rows != null && data.Rows.Count > 0)
            {
                List<string> columnsList = new List<string>();
                foreach (var column in data.Columns)
                {
                    columnsList.Add(column.ToString());
                }

                // These names match the headers written by CreateWorkbook, so a file exported by
                // this dialog passes the check.
                List<string> listOne = new List<string> { "VesselId", "Vessel Name", "Office", "Vessel IMO", "Month", "RightShip Value", "GHG Rating" };

                //bool column validation
                bool validColumns = CheckIfAllColumnsExists(listOne, columnsList);

                if (validColumns)
                {
                    int count = data.Rows.Count;
                    // Values are read by position 0 to 6, in the column order the export writes,
                    // not by header name.
                    DataRow[] ds = new DataRow[data.Rows.Count];
                    data.Rows.CopyTo(ds, 0);

                    for (int i = 0; i < count; i++)
                    {
                        double value = 0;
                        RightShipSummaryDetails summaryDetails = new RightShipSummaryDetails();
                        summaryDetails.VesselId = ds[i][0].ToString();
                        summaryDetails.VesselName = ds[i][1].ToString();
                        summaryDetails.OfficeName = ds[i][2].ToString();
                        summaryDetails.VesselImo = ds[i][3].ToString();
                        // Blank month text becomes null; other text is parsed by
                        // Convert.ToDateTime, so the exported "dd-MMM-yyyy" form, e.g.
                        // "05-Mar-2024", reads back as a date.
                        summaryDetails.RightShipDate = string.IsNullOrWhiteSpace(ds[i][4].ToString()) ? (DateTime?)null : Convert.ToDateTime(ds[i][4]);
                        // Cells hold strings because the DataTable columns were added by name
                        // only; empty or non-numeric text such as "n/a" leaves the value null
                        // instead of failing the import.
                        if (Double.TryParse((string)ds[i][5], out value))
                        {
                            summaryDetails.RightShipValue = value;
                        }
                        else
                        {
                            summaryDetails.RightShipValue = null;
                        }
                        summaryDetails.GHGRating = ds[i][6].ToString();

                        summaryDetailsList.Add(summaryDetails);
                    }
                }

                // remove blank data
                if (summaryDetailsList != null && summaryDetailsList.Any(x => string.IsNullOrWhiteSpace(x.VesselId)))
                {
                    // Rows without a vessel id, such as blank rows inside the sheet's used range,
                    // are dropped.
                    summaryDetailsList.RemoveAll(x => string.IsNullOrWhiteSpace(x.VesselId));
                }
            }

            return summaryDetailsList;
        }
        /// <summary>
        /// Save is always enabled; the checks happen in Validate when the command runs.
        /// </summary>
        private bool CanSave()
        {
            return true;
        }
        /// <summary>
        /// An empty or missing collection counts as valid; otherwise the collection's own
        /// validation decides.
        /// </summary>
        public override bool Validate()
        {
            bool isValid = true;
            if (RightShipCollection != null && RightShipCollection.Any())
            {
                isValid = RightShipCollection.Validate();
            }
            return isValid;
        }
        /// <summary>
        /// Success shows a message and closes the dialog; a false result, including a cancelled
        /// call, shows an error and leaves the dialog open.
        /// </summary>
        private async void Save()
        {
            if (Validate() && RightShipCollection != null)
            {
                var result = await SaveAsync(RightShipCollection);
                if (result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, string.Format("{0}\n{1}","Data saved successfully.","The data changes will reflect after sometime."));
                    CloseAfterSave();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Data saved unsuccessfull.");
                }
            }
        }
        /// <summary>
        /// Sends copies of the rows rather than the row view models; GHG ratings are upper-cased,
        /// e.g. "b" becomes "B", while null or blank ratings are sent unchanged.
        /// </summary>
        private async Task<bool> SaveAsync(RightShipSummaryCollectionViewModel details)
        {
            List<RightShipSummaryDetails> inputList = new List<RightShipSummaryDetails>(details.Select(x => new RightShipSummaryDetails
            {
                VesselId = x.VesselId,
                VesselName = x.VesselName,
                VesselImo = x.VesselImo,
                RightShipDate = x.RightShipDate,
                RightShipValue = x.RightShipValue,
                GHGRating = !string.IsNullOrWhiteSpace(x.GHGRating) ? x.GHGRating.ToUpper() : x.GHGRating
            }));
            bool isSaveSuccessful = false;
            AddIsBusy();
            try
            {
                // Cancellation leaves isSaveSuccessful false; other exceptions are rethrown after
                // the busy count is lowered.
                isSaveSuccessful = await VMService.DataService.SSTechnicalManagerDashboardService.UpdateRighShipVesselDetails(inputList, CreateCurrentCancelationToken());

            }
            catch (OperationCanceledException)
            {

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                RemoveIsBusy();
            }
            return isSaveSuccessful;
        }
        /// <summary>
        /// Export needs at least one row, which also ensures a month was selected, since the
        /// collection is only built for one.
        /// </summary>
        private bool CanExport()
        {
            return RightShipCollection != null && RightShipCollection.Any();
        }
        private void ExportToExcel()
        {
            if (CanExport())
            {
                IWorkbookFormatProvider workbookFormatProvider = new XlsxFormatProvider();
                Workbook workbook = new Workbook();
                string customFilePath = string.Empty;
                // The suggested file name joins the month description and the year of the selected
                // month.
                FileDialogParameters param = new FileDialogParameters(false)
                {
                    FileName = "RightShipVesselDetails_" + SelectedDate.MonthDescription + "_" + ((DateTime)SelectedDate.MonthDate).Year.ToString(),
                    Filter = string.Format("{0} Excel Files|*{1}", null, workbookFormatProvider.SupportedExtensions.First())
                };
                // The path is read right after this call, so the export only proceeds when the
                // dialog runs its callback before returning and the user confirmed.
                VMService.DialogService.SaveFileDialog(param, (res, param1) =>
                {
                    if (res.HasValue && res.Value)
                    {
                        customFilePath = param1.FileName;
                    }
                });
                if (!string.IsNullOrWhiteSpace(customFilePath))
                {

                    try
                    {
                        // File.Create replaces an existing file; an IOException, for example a
                        // file held open elsewhere, is logged and ends the export without an
                        // alert.
                        using (FileStream stream = File.Create(customFilePath))
                        {
                            workbook = CreateWorkbook(RightShipCollection);
                            workbookFormatProvider.Export(workbook, stream);
                        }
                    }
                    catch (System.IO.IOException ex)
                    {
                        ServiceLocator.Current.GetInstance<ILoggerService>().Error("The process cannot access the file because it is being used by another process.", ex.Message, ex);
                        return;
                    }
                }

                // After a successful write the user is told and the file is opened with its
                // associated program.
                if (!string.IsNullOrEmpty(customFilePath))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Data exported successfully.");
                    Process.Start(customFilePath);
                }
            }
        }
        /// <summary>
        /// An empty collection gives a workbook with one unnamed-content sheet called
        /// RightShipDetails and no headers.
        /// </summary>
        private Workbook CreateWorkbook(RightShipSummaryCollectionViewModel summaryDetails)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            int column = 0;

            if (summaryDetails != null && summaryDetails.Any())
            {
                #region Header
                // Column 0 holds the vessel id that import uses as the key, hidden so it is not
                // edited.
                worksheet.Cells[0, column].SetValue("VesselId");
                worksheet.Columns[column].SetWidth(new ColumnWidth(PointToPixelConverter(75), false));
                worksheet.Columns[column].SetHidden(true);

                worksheet.Cells[0, ++column].SetValue("Vessel Name");
                worksheet.Columns[column].SetWidth(new ColumnWidth(PointToPixelConverter(150), false));
                worksheet.Columns[column].SetIsLocked(true);


                worksheet.Cells[0, ++column].SetValue("Office");
                worksheet.Columns[column].SetWidth(new ColumnWidth(PointToPixelConverter(150), false));
                worksheet.Columns[column].SetIsLocked(true);

                worksheet.Cells[0, ++column].SetValue("Vessel IMO");
                worksheet.Columns[column].SetWidth(new ColumnWidth(PointToPixelConverter(75), false));
                worksheet.Columns[column].SetIsLocked(true);


                worksheet.Cells[0, ++column].SetValue("Month");
                worksheet.Columns[column].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));
                worksheet.Columns[column].SetIsLocked(true);

                worksheet.Cells[0, ++column].SetValue("RightShip Value");
                worksheet.Columns[column].SetWidth(new ColumnWidth(PointToPixelConverter(75), false));
                worksheet.Columns[column].SetIsLocked(false);

                worksheet.Cells[0, ++column].SetValue("GHG Rating");
                worksheet.Columns[column].SetWidth(new ColumnWidth(PointToPixelConverter(75), false));
                worksheet.Columns[column].SetIsLocked(false);

                // Runs after the per-column lock settings and locks every column from 0 to 6
                // again, so the value and rating columns become editable only through the unlocked
                // data cells set in AddDataRows.
                SetFormatForColumn(worksheet, column);
                
                // Protection makes the lock flags take effect: headers and columns 0 to 4 are
                // read-only, while data cells in columns 5 and 6 stay editable.
                worksheet.Protect("RightshipDetails",Protection.WorksheetProtectionOptions.Default);
                #endregion

                #region Content
                int startRowIndex = 1;

                AddDataRows(workbook, worksheet, startRowIndex, 0, summaryDetails);

                #endregion
            }

            workbook.Worksheets[0].Name = "RightShipDetails";
            return workbook;
        }
        /// <summary>
        /// Writes one sheet row per collection item starting at startRowIndex, in the same column
        /// order as the header.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, RightShipSummaryCollectionViewModel items)
        {
            if (items != null)
            {
                CellStyle rowCell = null;
                // Reuses the style if the workbook already has it, otherwise creates it once and
                // lets the shared helper fill it in.
                if (workbook.Styles != null && workbook.Styles.Any(x => x.Name == "GridDataRowStyle"))
                {
                    rowCell = workbook.Styles.FirstOrDefault(x => x.Name == "GridDataRowStyle");
                }
                else
                {
                    rowCell = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
                    rowCell = SpreadsheetHelper.SetGridDataRowStyle(rowCell);
                }

                for (int rowIndex = 0; rowIndex < items.Count; rowIndex++)
                {
                    int columnIndex = 0;
                    // Sets the height on the row at rowIndex, not at nextRowIndex.
                    worksheet.Rows[rowIndex].SetHeight(new RowHeight(PointToPixelConverter(20), true));

                    var item = items[rowIndex];

                    int nextRowIndex = startRowIndex + rowIndex;

                    worksheet.Cells[nextRowIndex, columnIndex].SetValue(item.VesselId);
                    worksheet.Cells[nextRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Left);


                    worksheet.Cells[nextRowIndex, ++columnIndex].SetValue(item.VesselName);
                    worksheet.Cells[nextRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Left);


                    worksheet.Cells[nextRowIndex, ++columnIndex].SetValue(item.OfficeName);
                    worksheet.Cells[nextRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Left);


                    worksheet.Cells[nextRowIndex, ++columnIndex].SetValue(item.VesselImo);
                    worksheet.Cells[nextRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Left);

                    // Dates are written as text like "05-Mar-2024", which SetGridDetails later
                    // parses back.
                    worksheet.Cells[nextRowIndex, ++columnIndex].SetValue(item.RightShipDate.HasValue ? ((DateTime)item.RightShipDate).ToString("dd-MMM-yyyy") : null);
                    worksheet.Cells[nextRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);


                    // Missing values are left blank, so after a round trip a null stays empty.
                    ++columnIndex;
                    if (item.RightShipValue.HasValue)
                    {
                        // Values are rounded to two decimals, so 3.14159 is written as 3.14 and
                        // that is what a re-import reads back.
                        worksheet.Cells[nextRowIndex, columnIndex].SetValue(Math.Round((double)item.RightShipValue,2));
                    }
                    worksheet.Cells[nextRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                    worksheet.Cells[nextRowIndex, columnIndex].SetIsLocked(false);

                    worksheet.Cells[nextRowIndex, ++columnIndex].SetValue(item.GHGRating);
                    worksheet.Cells[nextRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                    worksheet.Cells[nextRowIndex, columnIndex].SetIsLocked(false);
                    // Applies the shared row style to every cell in the row, from column 0 up to
                    // the last one written.
                    for (int cell = 0; cell <= columnIndex; cell++)
                    {
                        worksheet.Cells[nextRowIndex, cell].SetStyleName("GridDataRowStyle");
                    }
                }
            }
        }
        /// <summary>
        /// Divides by 0.75, the points-per-pixel ratio at 96 DPI, so 75 gives 100 and 8 gives about
        /// 10.67.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }
        /// <summary>
        /// For every column up to and including the given index: bold header row, text format "@",
        /// wrapping, font size, centered alignment and a lock.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, int columns)
        {
            for (int column = 0; column <= columns; column++)
            {
                worksheet.Rows[0].SetIsBold(true);
                // The "@" text format makes cells keep their entered text, which import then reads
                // as the formatted string.
                worksheet.Columns[column].SetFormat(new CellValueFormat("@"));
                worksheet.Columns[column].SetIsWrapped(true);
                worksheet.Columns[column].SetFontSize(PointToPixelConverter(8));
                RadHorizontalAlignment alignment = RadHorizontalAlignment.Left;
                alignment = RadHorizontalAlignment.Center;
                worksheet.Columns[column].SetHorizontalAlignment(alignment);
                worksheet.Columns[column].SetIsLocked(true);
            }
        }

        #region Import

        /// <summary>
        /// Reads a chosen xlsx file and, when it yields at least one valid row, replaces the
        /// current rows with it; errors from reading the file are shown as they are.
        /// </summary>
        private void Import()
        {
            IWorkbookFormatProvider workbookFormatProvider = new XlsxFormatProvider();
            string customFilePath = string.Empty;
            string errors = string.Empty;
            Workbook workbook = null;

            FileDialogParameters param = new FileDialogParameters(false)
            {
                Filter = string.Format("{0} Excel Files|*{1}", null, workbookFormatProvider.SupportedExtensions.First())
            };
            VMService.DialogService.OpenFileDialog(param, (res, param1) =>
            {
                customFilePath = param1.FileName;
            });
            if (!string.IsNullOrWhiteSpace(customFilePath))
            {
                // errors stays null when the file opened, so the blank check below takes the
                // import branch.
                workbook = ImportExcelFile(customFilePath, out errors);

                if (string.IsNullOrWhiteSpace(errors))
                {
                    if (workbook != null && workbook.Worksheets != null && workbook.Worksheets.Any())
                    {
                        var worksheet = workbook.Worksheets[0];
                        var data = new DataTable();

                        data = ConvertExcelToDataTable(worksheet);
                        List<RightShipSummaryDetails> list = SetGridDetails(data);

                        // Rows are only replaced when a month's collection exists; otherwise the
                        // file is reported as invalid even if it had rows.
                        if (list != null && list.Any() && RightShipCollection != null)
                        {
                            if (RightShipCollection != null && RightShipCollection.Any())
                            {
                                RightShipCollection.Clear();
                            }

                            // Each new row gets the current pattern so its own validation uses the
                            // loaded rating range.
                            RightShipCollection.AddRange(list.Select(x => new RightShipSummaryDetailsViewModel(x, NavigationContext) { GhgRatingValidationString = _ghgRatingValidationString}));
                            VMService.DialogService.AlertOnUI(MessageType.Info, "File imported successfully.");
                            
                        }
                        else {
                            VMService.DialogService.AlertOnUI(MessageType.Error, "Invalid file.");
                        }
                        // The row count changed, so Export's and Save's availability is
                        // re-evaluated.
                        RaiseCommandChanges();

                    }
                }
                else if (!string.IsNullOrWhiteSpace(errors))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, errors);
                }
            }
        }

        /// <summary>
        /// Returns the imported workbook and a null error text on success; on any exception the
        /// message is put in errorsInImport.
        /// </summary>
        private Workbook ImportExcelFile(string customFilePath, out string errorsInImport)
        {
            errorsInImport = null;
            Workbook workbook = new Workbook();
            try
            {
                if (customFilePath != null)
                {
                    IWorkbookFormatProvider workbookFormatProvider = new XlsxFormatProvider();
                    // FileMode.Open opens an existing file only; a missing or locked file raises
                    // an IOException handled below.
                    using (Stream input = new FileStream(customFilePath, FileMode.Open))
                    {
                        workbook = workbookFormatProvider.Import(input);
                    }
                }
                else
                {
                    if (workbook != null)
                    {
                        workbook.Dispose();
                    }
                }
            }
            catch (IOException ex)
            {
                if (workbook != null)
                {
                    workbook.Dispose();
                }
                errorsInImport = ex.Message;
            }
            catch (NullReferenceException nEx)
            {
                if (workbook != null)
                {
                    workbook.Dispose();
                }
                errorsInImport = nEx.Message;
            }
            catch (Exception ex)
            {
                if (workbook != null)
                {
                    workbook.Dispose();
                }
                errorsInImport = ex.Message;
            }


            return workbook;
        }

        /// <summary>
        /// Builds a table whose column names come from row 0 and whose rows hold each cell's
        /// displayed text.
        /// </summary>
        private DataTable ConvertExcelToDataTable(Worksheet worksheet)
        {

            DataTable UsedRangeDataTable = new DataTable();
            if (worksheet != null && worksheet.Rows != null && worksheet.Rows.Count > 0)
            {
                CellSelection cellSelection;
                // Columns run from 0 to the used range's column count; with seven used columns,
                // indices 0 to 6 are read.
                int noOfColumns = worksheet.UsedCellRange.ColumnCount;

                for (int i = 0; i < worksheet.UsedCellRange.ColumnCount; i++)
                {
                    cellSelection = worksheet.Cells[0, i];
                    // Header names come from the raw value, so they must be text that matches the
                    // expected names exactly.
                    string columnHeader = cellSelection.GetValue().Value.RawValue.ToString();
                    UsedRangeDataTable.Columns.Add(columnHeader);
                }
                // Row 0 is the header, so data starts at row 1; a used range of 4 rows gives 3
                // data rows.
                for (int rIndex = 1; rIndex < worksheet.UsedCellRange.RowCount; rIndex++)
                {
                    object[] cellValues = new object[worksheet.UsedCellRange.ColumnCount];
                    for (int cIndex = 0; cIndex < worksheet.UsedCellRange.ColumnCount; cIndex++)
                    {
                        cellSelection = worksheet.Cells[rIndex, cIndex];
                        var cellValue = cellSelection.GetValue().Value;
                        CellValueFormat format = cellSelection.GetFormat().Value;
                        var formatResult = format.GetFormatResult(cellValue);
                        // The formatted text is stored rather than the raw value, so numbers and
                        // dates arrive as the strings shown in the sheet.
                        string showText = formatResult.InfosText;
                        cellValues[cIndex] = showText;

                    }
                    UsedRangeDataTable.Rows.Add(cellValues);
                }
            }

            return UsedRangeDataTable;
        }
        #endregion

        /// <summary>
        /// Detaches and clears the child collection before dropping it so no handler or dirty flag
        /// outlives the dialog.
        /// </summary>
        public override void Cleanup()
        {


            if (_rightShipCollection != null)
            {
                _rightShipCollection.RaiseCommandChanged -= RaiseCommandChanges;
                _rightShipCollection.Cleanup();
                _rightShipCollection.Clear();
                // Clearing the dirty flag after Clear stops the emptied collection from reporting
                // unsaved changes.
                _rightShipCollection.ClearIsDirty();
                _rightShipCollection = null;
            }

            if (_selectedDate != null)
            {
                _selectedDate = null;
            }

            if (_dateList != null)
            {
                _dateList.Clear();
                _dateList = null;
            }

            // Nulling the commands lets the lazy getters build fresh ones if the view model is
            // used again.
            _importRightShipDetailsCommand = null;
            _exportRightShipDetailsCommand = null;
            _saveCommand = null;
            base.Cleanup();
        }

    }
}
