/*
 * Loads the office's auto-assign department records from VesselHDMService into an
 * HDMAutoAssignDepartmentCollection, saves the edited records, reverts them by reloading, and
 * exports the attached grid to an .xlsx workbook. A load runs in this order: fetch the raw list,
 * clear or create the collection, load its lookups, and only then add the records.
 * NavigationContext.IsDirty controls the commands: save and cancel act only while there are
 * unsaved edits, and export is allowed only when there are none. Each load or save first releases
 * the current cancellation token and creates a new one. The grid used for export is held in a
 * static field, which the DataGrid attached property sets from the view.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using DataContracts = EvraTo.Contracts.Custom.HotelDefectManager;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.HDMMaintainer
{
    public class AutoAssignDepartmentOfficeViewModel : BaseNavigationViewModel
    {
        #region Fields 
        /// <summary>
        /// Holds the thread culture that SetCulture replaced. It is non-null only between a
        /// SetCulture call that actually switched cultures and the RestoreCulture call that puts it
        /// back.
        /// </summary>
        private CultureInfo _cultureToRestore;
        /// <summary>
        /// Static, so every instance of this view model exports whichever grid was attached last
        /// through DataGrid. CanExportToExcel and ExportToExcel both read it.
        /// </summary>
        private static VGridView _dataGrid;
        /// <summary>
        /// Attached property set on the grid in the view. Its change callback copies each new
        /// non-null grid into _dataGrid.
        /// </summary>
        public static readonly DependencyProperty DataGridProperty
             = DependencyProperty.RegisterAttached(
                 "DataGrid",
                 typeof(VGridView),
                 typeof(AutoAssignDepartmentOfficeViewModel),
                 new PropertyMetadata(OnDataGridChanged));
        /// <summary>
        /// Raw records from the last fetch. They are handed to the collection only after its
        /// lookups have loaded.
        /// </summary>
        private List<DataContracts.AutoAssignDepartment> _autoAssignDepartmentsForOffice;
        private HDMAutoAssignDepartmentCollection _autoAssignDepartments;
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;
        private RelayCommand _exportToExcelCommand;
        #endregion

        #region Properties
        /// <summary>
        /// The collection is created once, when it is null, and after that it is cleared and
        /// reused. Because of this, the RaiseCommandChanged handler is attached only once. Cleanup
        /// sets the property back to null.
        /// </summary>
        public HDMAutoAssignDepartmentCollection AutoAssignDepartments
        {
            get => _autoAssignDepartments;
            set => Set(() => AutoAssignDepartments, ref _autoAssignDepartments, value);
        }
        public static VGridView GetDataGrid(DependencyObject obj)
        {
            return (VGridView)obj.GetValue(DataGridProperty);
        }

        public static void SetDataGrid(DependencyObject obj, VGridView value)
        {
            obj.SetValue(DataGridProperty, value);
        }

        /// <summary>
        /// Created lazily on the first read, which is normally the view binding. The field stays
        /// null until then, which is why RaiseCommandChanges checks each field before using it.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(SaveAutoAssignDepartmentList, CanSaveAutoAssignDepartmentList)); }
        }

        /// <summary>
        /// No CanExecute delegate is given, so the command is always enabled.
        /// CancelAutoAssignDepartmentList does its own dirty check instead.
        /// </summary>
        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(CancelAutoAssignDepartmentList)); }
        }

        public RelayCommand ExportToExcelCommand
        {
            get { return _exportToExcelCommand ?? (_exportToExcelCommand = new RelayCommand(ExportToExcel, CanExportToExcel)); }
        }
        #endregion

        #region Constructor
        public AutoAssignDepartmentOfficeViewModel()
           : base("Auto Assign Department",
                 "Auto Assign Department",
                 new ResourceIcon("DefectManagerGeometry"))

        {

            // In the designer, a design-time navigation context is hooked so the view can render
            // without a real one.
            if (IsInDesignMode)
                HookContext(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
        }

        #endregion

        #region Methods

        /// <summary>
        /// Releases and recreates the cancellation token before loading, so the new token governs
        /// this fetch.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            await FetchDetailsAsync(token);
        }

        /// <summary>
        /// Allows the command framework to manage command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
                _saveCommand.RaiseCanExecuteChanged();

            if (_cancelCommand != null)
                _cancelCommand.RaiseCanExecuteChanged();

            if (_exportToExcelCommand != null)
                _exportToExcelCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// The order matters: the collection is reset before the new records are added, and its
        /// lookups load before the records go in. The token reaches only the service fetch.
        /// </summary>
        private async Task FetchDetailsAsync(CancellationToken token)
        {
            await SetOfficeAutoAssignDepartmentsAsync(token);
            InitAutoAssignDepartments();
            if (AutoAssignDepartments != null)
            {
                AddIsBusy();
                // No token is passed here, so cancelling the token does not stop the lookup load.
                await AutoAssignDepartments.InitLookupsAsync(null);
                RemoveIsBusy();
                // If the fetch was cancelled, _autoAssignDepartmentsForOffice is still null when
                // it is handed over here.
                AutoAssignDepartments.AddAutoAssignDepartments(_autoAssignDepartmentsForOffice);
                RaiseCommandChanges();
            }
        }
        private async Task SetOfficeAutoAssignDepartmentsAsync(CancellationToken token)
        {
            // Reset first so that a cancelled fetch leaves null behind rather than records from an
            // earlier load.
            _autoAssignDepartmentsForOffice = null;

            AddIsBusy();
            try
            {
                // Cancellation is swallowed, and the finally block removes the busy marker whether
                // the call succeeds, is cancelled or throws.
                _autoAssignDepartmentsForOffice = await VMService.DataService.VesselHDMService.GetOfficeAutoAssignDepartments(token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }
        private void InitAutoAssignDepartments()
        {
            // Clearing the existing collection instead of replacing it keeps the single event
            // subscription and the object the view is bound to.
            if (AutoAssignDepartments != null)
            {
                AutoAssignDepartments.ClearAll();
            }
            if (AutoAssignDepartments == null)
            {
                // CleanupAndRefresh is passed in so the collection itself can trigger a full
                // reload. The event lets edits made inside the collection re-evaluate this view
                // model's commands.
                AutoAssignDepartments = new HDMAutoAssignDepartmentCollection(NavigationContext, CleanupAndRefresh);
                AutoAssignDepartments.RaiseCommandChanged += OnRaiseCommandChanged;
            }
        }
        private void OnRaiseCommandChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }

        private bool CanSaveAutoAssignDepartmentList()
        {
            // Saving is possible only while the navigation context reports unsaved changes.
            return NavigationContext != null && NavigationContext.IsDirty;
        }
        private void SaveAutoAssignDepartmentList()
        {
            // RelayCommand actions are synchronous, so the asynchronous save is started and its
            // task discarded.
            _ = SaveAutoAssignDepartmentListAsync();
        }
        private async Task SaveAutoAssignDepartmentListAsync()
        {
            if (AutoAssignDepartments != null)
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // The collection builds the list of contracts to send. The service is called only
                // if this list has items.
                var autoAssignDepartments = AutoAssignDepartments.GetAutoAssignDepartmentEntityForSave();
                await SaveVesselAutoAssignDepartmentsAsync(autoAssignDepartments, token);
            }
        }
        private async Task SaveVesselAutoAssignDepartmentsAsync(List<DataContracts.AutoAssignDepartment> autoAssignDepartments, CancellationToken token)
        {
            // A null or empty list makes no service call and shows no message.
            if (autoAssignDepartments != null && autoAssignDepartments.Any())
            {
                UpdateResponse<bool> response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.VesselHDMService.SaveOfficeAutoAssignDepartments(autoAssignDepartments, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }

                // A cancelled save leaves response null, and so does a service error. Both cases,
                // like a false Result, end in the error alert.
                if (response != null && response.Result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Auto Assign Department save successfully.");
                    // After a successful save, the records are reloaded from the service so the
                    // grid shows the stored state.
                    CleanupAndRefresh();
                }
                else if (response == null || !response.Result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Error occured while saving Auto Assign Department details.");
                }
            }
        }

        private bool CanCancelAutoAssignDepartmentList()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }
        private void CancelAutoAssignDepartmentList()
        {
            // Cancelling with no unsaved changes does nothing. With unsaved changes, the edits are
            // dropped by reloading from the service.
            if (CanCancelAutoAssignDepartmentList())
                CleanupAndRefresh();
        }

        /// <summary>
        /// Used by Cancel, by a successful save and by the collection's callback. It clears the
        /// collection, replaces the token and starts a reload that nobody awaits.
        /// </summary>
        private void CleanupAndRefresh()
        {
            if (AutoAssignDepartments != null)
            {
                AutoAssignDepartments.ClearAll();
            }

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            _ = FetchDetailsAsync(token);
        }

        #region Excel Export
        //excel export functionality
        private static void OnDataGridChanged(DependencyObject sender,
           DependencyPropertyChangedEventArgs eventArg)
        {
            // A null value or a non-VGridView value is ignored, so _dataGrid keeps the last valid
            // grid.
            if (eventArg.NewValue != null && eventArg.NewValue is VGridView)
            {
                _dataGrid = eventArg.NewValue as VGridView;
            }
        }
        private bool CanExportToExcel()
        {
            // Export needs no unsaved edits, an attached grid and at least one record. Without the
            // dirty check, unsaved changes could be exported.
            return NavigationContext != null &&
                   !NavigationContext.IsDirty &&
                   _dataGrid != null &&
                   AutoAssignDepartments != null &&
                   AutoAssignDepartments.Any();
        }

        private void ExportToExcel()
        {
            // The thread culture is switched to the grid's language before the workbook is built,
            // so the ToString output written into the cells follows the grid's culture.
            // RestoreCulture puts the old culture back afterwards.
            SetCulture();
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            // The default file name is built from the current short date and time. The date is
            // split on every invalid file-name character and rejoined with hyphens, and hour,
            // minute and second are added with hyphens between them.
            var saveFileDialog = new System.Windows.Forms.SaveFileDialog
            {
                FileName = $"Auto_Assign_Departments_{string.Join("-", DateTime.Now.ToShortDateString().Split(System.IO.Path.GetInvalidFileNameChars()))} {DateTime.Now.Hour}-{DateTime.Now.Minute}-{DateTime.Now.Second}",
                Filter = $"{null} Excel Files|*{formatProvider.SupportedExtensions.First()}"
            };
            // The workbook is built from the grid only after the user confirms a file, and it is
            // written into the stream the dialog opens.
            if (saveFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
            {
                using (var output = saveFileDialog.OpenFile())
                {
                    var workbook = CreateWorkbook(_dataGrid);
                   formatProvider.Export(workbook, output);
                }
            }
            else
            {
                // Clearing the file name marks the dialog as cancelled, so the check below skips
                // the success alert and does not try to open a file.
                saveFileDialog.FileName = string.Empty;
            }
            RestoreCulture();
            if (saveFileDialog != null && !string.IsNullOrEmpty(saveFileDialog.FileName))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported succesfully");
                // Opens the saved workbook through the shell.
                Process.Start(saveFileDialog.FileName);
            }
        }

        private void SetCulture()
        {
            // The culture is switched only when the grid respects its localization language and
            // that language's specific culture differs by name from the current one, compared
            // without regard to case.
            if (((GridViewDataControl)_dataGrid).IsLocalizationLanguageRespected)
            {
                CultureInfo targetCulture = null;
                targetCulture = ((FrameworkElement)_dataGrid).Language
                    .GetSpecificCulture();
                if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name,
                    targetCulture.Name, StringComparison.OrdinalIgnoreCase))
                {
                    // Remembering the old culture here is what lets RestoreCulture do anything. If
                    // the names already match, the field stays null and RestoreCulture does
                    // nothing.
                    _cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = targetCulture;
                }
            }
        }
        private void RestoreCulture()
        {
            if (_cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;
            }
        }
        private Workbook CreateWorkbook(VGridView grid)
        {
            // The workbook has one worksheet. Undo history is turned off so that filling the cells
            // records no undo steps.
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            workbook.History.IsEnabled = false;

            // Only bound columns are exported, in on-screen display order, and hidden columns are
            // then removed. The same list drives the header widths, the formats, the group spans
            // and the data cells, so they all line up.
            IList<GridViewBoundColumnBase> columns = ((GridViewDataControl)grid)
            .Columns.OfType<GridViewBoundColumnBase>()
            .OrderBy(c => c.DisplayIndex).ToList();
            columns.RemoveAll(x => !x.IsVisible);

            worksheet = SpreadsheetHelper.AddImageHeader(worksheet, columns.Count);
            worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, columns: columns);
            worksheet = SpreadsheetHelper.SetFormatForColumn(worksheet, columns);

            // Writing starts at zero-based row 4. With a single header entry, AddExtraHeaderDetail
            // moves rowIndex to 5, and the increment after it leaves row 5 empty, so the headers
            // start at row 6.
            int rowIndex = 4;
            ushort lableCellCount = 1;
            AddExtraHeaderDetail(worksheet, ref rowIndex, 0, lableCellCount, columns.Count, GetHeaderDetail());
            rowIndex += 1;
            // The group header row and the column header row are written only when the grid shows
            // column headers. Otherwise the data rows start directly after the title.
            if (((GridViewDataControl)grid).ShowColumnHeaders)
            {
                AddGroupHeaderRow(workbook, worksheet, ref rowIndex, 0, GetGroupHeaderDetails(grid, columns));
                AddHeaderRow(workbook, worksheet, ref rowIndex, 0, columns);
            }
            AddDataRows(workbook, worksheet, ref rowIndex, 0, ((DataControl)grid).Items, columns);
            return workbook;
        }
        private Dictionary<string, string> GetHeaderDetail()
        {
            // The dictionary has a single entry: the title as the key and a null value. The title
            // goes into the bold label cell and the value cell is left without text.
            Dictionary<string, string> headerDetail = new Dictionary<string, string>();
            headerDetail.Add("Hotel Maintainer - Auto Assign Department", null);
            return headerDetail;
        }
        /// <summary>
        /// Writes one row per header entry. Each row has a bold label merged across lableCellCount
        /// cells and a value merged from the offset lableCellCount to the offset endColumnNumber
        /// minus startColumnIndex minus 1. startRowIndex is advanced once per entry.
        /// </summary>
        private void AddExtraHeaderDetail(Worksheet worksheet, ref int startRowIndex,
            int startColumnIndex, ushort lableCellCount, int endColumnNumber,
            Dictionary<string, string> headerDetails)
        {
            // Clamped to at least 1, because (ushort)(lableCellCount - 1) below would wrap around
            // to 65535 if it were 0.
            if (lableCellCount < 1)
            {
                lableCellCount = 1;
            }
            if (headerDetails != null && headerDetails.Any())
            {
                CellIndex currentCell = new CellIndex(startRowIndex, startColumnIndex);
                CellIndex fromIndex = null;
                CellIndex toIndex = null;
                string value = null;
                // Example: 5 exported columns, starting at column 0, give 5 - 0 - 1 = 4. The label
                // covers offset 0 and the value covers offsets 1 to 4.
                int valueSpanRange = endColumnNumber - startColumnIndex - 1;
                bool isBoldFont = false;
                // The lambda captures fromIndex, toIndex, value and isBoldFont by reference. Each
                // one must therefore be reassigned before every call, and it is.
                Action addDataInCell = () =>
                {
                    SetCellsProperty(
                                worksheet.Cells[fromIndex, toIndex],
                                value,
                                isBoldFont
                            );
                };
                ushort rowCount = 0;
                foreach (KeyValuePair<string, string> headerDetailPart in headerDetails)
                {

                    value = headerDetailPart.Key;
                    isBoldFont = true;
                    // rowCount moves each entry down one row from the starting cell. The label
                    // range runs from offset 0 to offset lableCellCount - 1 along MoveLeft.
                    fromIndex = currentCell.MoveDown(rowCount);
                    toIndex = currentCell.MoveDown(rowCount).MoveLeft((ushort)(lableCellCount - 1));
                    addDataInCell();

                    value = headerDetailPart.Value;
                    isBoldFont = false;
                    fromIndex = currentCell.MoveDown(rowCount).MoveLeft(lableCellCount);
                    toIndex = currentCell.MoveDown(rowCount).MoveLeft((ushort)valueSpanRange);
                    addDataInCell();
                    rowCount += 1;
                    startRowIndex += 1;
                }
            }
        }

        /// <summary>
        /// Merges the range first, then styles it and sets its value. The default size of 10 points
        /// becomes 13.33 pixels.
        /// </summary>
        private void SetCellsProperty(CellSelection cell, string value, bool isBold, double fontSize = 10)
        {
            if (cell != null)
            {
                cell.Merge();
                cell.SetIsBold(isBold);
                cell.SetFontSize(PointToPixelConverter(fontSize));
                cell.SetValue(value);
                cell.SetVerticalAlignment(RadVerticalAlignment.Center);
                cell.SetHorizontalAlignment(RadHorizontalAlignment.Left);
            }
        }
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet,
         ref int startRowIndex, int headerColumnStartIndex,
         IList<GridViewBoundColumnBase> columns)
        {
            // 30.75 points becomes 41 pixel units in the row height.
            worksheet.Rows[startRowIndex].SetHeight(new RowHeight(
                PointToPixelConverter(30.75),
                true));
            CellStyle headerCellStyle;
            // Both header writers use the same style name, so whichever runs second reuses the
            // style instead of adding it again. The helper then applies the header formatting.
            if (!workbook.Styles.Contains("GridHeaderRowStyle"))
            {
                headerCellStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            }
            else
            {
                headerCellStyle = (CellStyle)workbook.Styles.GetByName("GridHeaderRowStyle");
            }
            headerCellStyle = SpreadsheetHelper.SetGridHeaderRowStyle(headerCellStyle);
            // Header text is taken from a TextBlock header, or from the first TextBlock found
            // inside a FrameworkElement header, or otherwise from the header's ToString.
            for (int i = 0; i < columns.Count; i++)
            {
                if (columns[i].Header is TextBlock)
                {
                    worksheet.Cells[startRowIndex, headerColumnStartIndex + i].SetValue((columns[i].Header as TextBlock).Text);
                }
                else if (columns[i].Header is FrameworkElement && ((columns[i].Header) as FrameworkElement).FindChildByType<TextBlock>() != null)
                {
                    worksheet.Cells[startRowIndex, headerColumnStartIndex + i].SetValue(((columns[i].Header) as FrameworkElement).FindChildByType<TextBlock>().Text);
                }
                else
                {
                    worksheet.Cells[startRowIndex, headerColumnStartIndex + i].SetValue(columns[i].Header.ToString());
                }
                worksheet.Cells[startRowIndex, headerColumnStartIndex + i].SetStyleName("GridHeaderRowStyle");
            }
            startRowIndex += 1;
        }
        /// <summary>
        /// Writes one merged cell per column group, sized by how many exported columns belong to
        /// it. The spans line up with the column header row below only when each group's columns
        /// are next to each other in display order.
        /// </summary>
        private void AddGroupHeaderRow(Workbook workbook, Worksheet worksheet,
        ref int startRowIndex, int startColumnIndex,
        Dictionary<string, Tuple<string, int>> groups)
        {
            if (groups != null && groups.Count > 0)
            {
                worksheet.Rows[startRowIndex].SetHeight(new RowHeight(
                  PointToPixelConverter(30.75),
                  true));
                CellIndex fromIndex, toIndex;
                CellStyle headerCellStyle;
                if (!workbook.Styles.Contains("GridHeaderRowStyle"))
                {
                    headerCellStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
                }
                else
                {
                    headerCellStyle = (CellStyle)workbook.Styles.GetByName("GridHeaderRowStyle");
                }
                headerCellStyle = SpreadsheetHelper.SetGridHeaderRowStyle(headerCellStyle);
                foreach (var group in groups)
                {
                    fromIndex = new CellIndex(startRowIndex, startColumnIndex);
                    // startColumnIndex advances to the group's last column and the loop then steps
                    // one past it. Example: groups with widths 2 and 3 merge columns 0 to 1, then
                    // 2 to 4, and leave the index at 5.
                    toIndex = new CellIndex(startRowIndex, (startColumnIndex = startColumnIndex + (group.Value.Item2 - 1)));
                    worksheet.Cells[fromIndex, toIndex].SetValue(group.Value.Item1);
                    worksheet.Cells[fromIndex, toIndex].SetStyleName("GridHeaderRowStyle");
                    worksheet.Cells[fromIndex, toIndex].SetFontSize(PointToPixelConverter(11));
                    worksheet.Cells[fromIndex, toIndex].Merge();
                    startColumnIndex++;
                }
                startRowIndex += 1;
            }
        }
        /// <summary>
        /// Converts typographic points to pixels: one point is 0.75 pixels' worth, so the value is
        /// divided by 0.75. For example, 20 becomes about 26.67.
        /// </summary>
        private double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }
        private void AddDataRows(Workbook workbook, Worksheet worksheet,
            ref int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            // This is added without checking whether the style exists. CreateWorkbook makes a new
            // workbook on every export, and this method runs once per workbook.
            CellStyle dataRowStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            dataRowStyle = SpreadsheetHelper.SetGridDataRowStyle(dataRowStyle);
            for (int j = 0; j < items.Count; j++)
            {
                worksheet.Rows[startRowIndex + j].SetHeight(new RowHeight(
                   PointToPixelConverter(20),
                 true));
                for (int i = 0; i < columns.Count; i++)
                {
                    var valueInRow = columns[i].GetValueForItem(items[j]);
                    int rowIndex = startRowIndex + j;
                    int columnIndex = startColumnIndex + i;
                    // Null values and values that are view models are left empty. The cell still
                    // gets the data style, so the styled grid has no gaps.
                    if (valueInRow != null && !(valueInRow is BaseViewModel))
                    {
                        worksheet.Cells[rowIndex, columnIndex].SetValue(valueInRow.ToString());
                    }
                    worksheet.Cells[rowIndex, columnIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }
        /// <summary>
        /// Returns null when the grid has no column groups, and AddGroupHeaderRow then writes
        /// nothing. Otherwise it maps each group name found among the exported columns to the
        /// group's header text and column count.
        /// </summary>
        private Dictionary<string, Tuple<string, int>> GetGroupHeaderDetails(RadGridView grid, IList<GridViewBoundColumnBase> columns)
        {
            Dictionary<string, Tuple<string, int>> groupHeaderDetail = null;
            if (grid.ColumnGroups != null && grid.ColumnGroups.Count > 0)
            {
                Dictionary<string, object> headerByGroupName = grid.ColumnGroups
                    .ToDictionary(obj => obj.Name, obj => obj.Header);
                // GroupBy keeps the order in which each group first appears among the
                // display-ordered columns, and the dictionary is enumerated in that order.
                groupHeaderDetail =
                    columns.GroupBy(obj => obj.ColumnGroupName)
                    .ToDictionary(obj => obj.Key, obj => new Tuple<string, int>(headerByGroupName[obj.Key].ToString(), obj.ToList().Count));
            }
            return groupHeaderDetail;
        }
        #endregion
        #region clean up
        /// <summary>
        /// Drops the commands, so the next read creates new ones. It clears and releases the
        /// fetched list, and cleans up and detaches the collection before running the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            _saveCommand = null;
            _cancelCommand = null;
            _exportToExcelCommand = null;
            if (_autoAssignDepartmentsForOffice != null)
            {
                _autoAssignDepartmentsForOffice.Clear();
                _autoAssignDepartmentsForOffice = null;
            }
            if (AutoAssignDepartments != null)
            {
                AutoAssignDepartments.Cleanup();
                AutoAssignDepartments = null;
            }
            base.Cleanup();
        }
        #endregion
        #endregion
    }
}
