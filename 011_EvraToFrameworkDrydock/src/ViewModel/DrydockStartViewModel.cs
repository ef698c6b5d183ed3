/*
 * Drives the dry dock overview screen. On each navigation, RefreshAsync reads the incoming
 * parameter, creates or reuses a side filter view model and a scrolling vessel collection, and
 * loads data through GetDrydockOverviewData, which the side filter's ApplyFilterAction also calls
 * when the user applies a filter. The search request is rebuilt from the side filter's current
 * state each time, with dates widened to whole days. A command exports the bound RadGridView to an
 * .xlsx workbook laid out as a title block, a header row and data rows, switching the thread
 * culture to the grid's language while it runs.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.ModuleNavigation.Drydock;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Drydock.ViewModel.SideFilter;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module;

using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;


using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using Microsoft.Win32;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Drydock;

namespace EvraTo.Framework.Drydock.ViewModel
{
    public class DrydockStartViewModel : BaseNavigationViewModel
    {
        #region Private Members
        /// <summary>
        /// Menu item and optional date range taken from the last navigation parameter; RefreshAsync
        /// copies them into the active DrydockStartParameter.
        /// </summary>
        UserMenuItem _selectedVesselItem;
        DrydockStartParameter _param;
        /// <summary>
        /// Holds the thread culture replaced by SetCulture, and stays null when the culture was not
        /// changed, so RestoreCulture only acts after a real switch.
        /// </summary>
        private CultureInfo _cultureToRestore;
        DateTime? _startDate = null;
        DateTime? _endDate = null;
        private DrydockOverviewSideFilterViewModel _drydockSideView;
        private DrydockVesselScrollCollection _drydockVesselList;
        private string _header;
        private RelayCommand<RadGridView> _exportToExcelCommand;
        #endregion

        #region Public Members
        public DrydockOverviewSideFilterViewModel DrydockSideView
        {
            get { return _drydockSideView; }
            set { Set(() => DrydockSideView, ref _drydockSideView, value); }
        }

        public DrydockVesselScrollCollection DrydockVesselList
        {
            get { return _drydockVesselList; }
            set { Set(() => DrydockVesselList, ref _drydockVesselList, value); }
        }

        /// <summary>
        /// Has no setter; GetDrydockOverviewData writes _header directly and raises the change
        /// itself. SetFleetHeaders also reads it for the sheet title.
        /// </summary>
        public string Header
        {
            get { return _header; }
        }

        public RelayCommand<RadGridView> ExportToExcelCommand
        {
            // Created lazily on first access, so RaiseCommandChanges and Cleanup test the backing
            // field rather than this property.
            get { return _exportToExcelCommand ?? (_exportToExcelCommand = new RelayCommand<RadGridView>(ExportToExcel, CanExportToExcel)); }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Uses the same text for both title arguments and the dry dock geometry icon; design mode
        /// needs no extra setup.
        /// </summary>
        public DrydockStartViewModel()
            : base("Dry Dock Overview", "Dry Dock Overview", new ResourceIcon("MoveToDrydockGeometry"))
        {
            if (IsInDesignMode)
            {
            }

        }
        #endregion

        #region Public Methods
        public override async Task RefreshAsync(object parameter)
        {
            // Must run first: it updates _selectedVesselItem and the dates that both branches
            // below copy into the parameter.
            ExtractParameters(parameter);
            _param = null;

            //First time navigation
            if (DrydockSideView == null)
            {
                // The side filter is only created on the first navigation. It owns the
                // DrydockStartParameter used afterwards, and its ApplyFilterAction is wired to the
                // same loader used here, so filtering reloads the grid without another navigation.
                if (_param == null)
                    _param = new DrydockStartParameter(NavigationContext);

                _param.MenuItem = _selectedVesselItem;
                // Dates are applied only when both ends are present, with the time part dropped; a
                // parameter with just one date leaves the filter's existing range as it is.
                if (_startDate.HasValue && _endDate.HasValue)
                    _param.SetDates(_startDate.Value.Date, _endDate.Value.Date);

                DrydockSideView = new DrydockOverviewSideFilterViewModel(_param, NavigationContext, false);
                DrydockSideView.ApplyFilterAction += GetDrydockOverviewData;
            }
            else
            {
                _param = DrydockSideView.DrydockParameter;
                _param.MenuItem = _selectedVesselItem;
                if (_startDate.HasValue && _endDate.HasValue)
                    _param.SetDates(_startDate.Value.Date, _endDate.Value.Date);
            }
            // The vessel picker in the side filter is opened outside vessel view and closed inside
            // it, because in vessel view the vessel is already fixed by the module.
            DrydockSideView.IsVesselsOpen = !IsVesselView;
            DrydockSideView.Refresh(_param);

            // Outside vessel view, a missing menu item falls back to the default
            // "Responsibilities" class item, so the load below still runs with a header.
            if (!IsVesselView && _param.MenuItem == null)
            {
                _param.MenuItem = new UserMenuItem() { DisplayText = "Responsibilities", UserMenuItemType = UserMenuItemType.DefaultClass };
            }

            if (_param != null && _param.MenuItem != null)
            {
                // In vessel view the vessel name is resolved and awaited before loading, so the
                // header and request see it.
                if (IsVesselView)
                    await _param.SetVesselName();
                GetDrydockOverviewData(_param);
            }
            else
            {
                DrydockSideView.IsVesselsOpen = !IsVesselView;
            }

        }

        public override void RaiseCommandChanges()
        {
            if (_exportToExcelCommand != null)
                ExportToExcelCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        private void ExtractParameters(object parameter)
        {
            // A DrydockNavigationParameter overrides the menu item and both dates, nulls included.
            // Any other parameter in vessel view builds an all-vessel-group item from the module's
            // current vessel id. Otherwise the values from the previous navigation remain.
            if (parameter is DrydockNavigationParameter dntParam)
            {
                _selectedVesselItem = dntParam.SelectedUserMenuItem;
                _startDate = dntParam.StartDate;
                _endDate = dntParam.EndDate;
            }
            else
            {
                if (IsVesselView)
                {
                    if (VMService.ModuleService.VesselDetails != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.VesselDetails.VesselId))
                        _selectedVesselItem = new UserMenuItem() { Identifier = VMService.ModuleService.VesselDetails.VesselId, UserMenuItemType = UserMenuItemType.AllVesselGroup };
                }
            }
        }

        /// <summary>
        /// Shared by RefreshAsync and the side filter's apply action. It sets the header, then
        /// refreshes the vessel list. A null menu item skips the header update but still reloads
        /// the list.
        /// </summary>
        private void GetDrydockOverviewData(DrydockStartParameter parameter)
        {
            if (parameter.MenuItem != null)
            {
                if (DrydockSideView != null)
                    DrydockSideView.IsVesselsOpen = false;

                // Uses DisplayText when it has content, otherwise the description of the menu item
                // type, e.g. the default item yields "Responsibilities".
                _header = (!string.IsNullOrWhiteSpace(parameter.MenuItem.DisplayText)) ? parameter.MenuItem.DisplayText : parameter.MenuItem.UserMenuItemType.GetDescription();
                RaisePropertyChanged(() => Header);
            }
            // The collection is built once with the first menu item and reused. Its
            // OnRefreshComplete hook re-evaluates the export command, so the button enables only
            // after rows arrive.
            if (DrydockVesselList == null)
            {
                DrydockVesselList = new DrydockVesselScrollCollection(NavigationContext, parameter.MenuItem);
                DrydockVesselList.OnRefreshComplete += RaiseCommandChanges;
            }
            // The request is built from the side filter's state, not from the parameter passed in,
            // so the filter must already be set up.
            DrydockVesselList.RefreshList(GetDrydockSearchRequest());
        }

        /// <summary>
        /// Widens the filter dates to whole days: the start becomes 00:00:00 and the end 23:59:59
        /// of its day, with Unspecified kind. With no start, today is used; with no end, the same
        /// calendar day one year ahead, so an empty filter searches a one-year window from today.
        /// </summary>
        private DrydockSearchRequest GetDrydockSearchRequest()
        {
            DrydockSearchRequest drydockSearchRequest = new DrydockSearchRequest
            {
                VesselId = _drydockSideView.GetVesselId(),
                FleetId = _drydockSideView.GetIdentifier(),
                MenuType = _drydockSideView.GetMenuType(),
                StartDate = _drydockSideView.DrydockParameter.StartDate != null ? new DateTime(_drydockSideView.DrydockParameter.StartDate.Value.Year, _drydockSideView.DrydockParameter.StartDate.Value.Month, _drydockSideView.DrydockParameter.StartDate.Value.Day, 0, 0, 0, DateTimeKind.Unspecified) : new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0, DateTimeKind.Unspecified),
                EndDate = _drydockSideView.DrydockParameter.EndDate != null ? new DateTime(_drydockSideView.DrydockParameter.EndDate.Value.Year, _drydockSideView.DrydockParameter.EndDate.Value.Month, _drydockSideView.DrydockParameter.EndDate.Value.Day, 23, 59, 59, DateTimeKind.Unspecified) : new DateTime(DateTime.Now.AddYears(1).Year, DateTime.Now.AddYears(1).Month, DateTime.Now.AddYears(1).Day, 23, 59, 59, DateTimeKind.Unspecified),

            };
            return drydockSearchRequest;
        }

        /// <summary>
        /// Export needs a grid and a loaded, non-empty vessel list; RaiseCommandChanges re-runs
        /// this check after each list refresh.
        /// </summary>
        private bool CanExportToExcel(RadGridView dataGrid)
        {
            return dataGrid != null && DrydockVesselList != null && DrydockVesselList.Any();
        }

        private void ExportToExcel(RadGridView dataGrid)
        {
            // The culture is switched before any cell is written, so values formatted during the
            // export follow the grid's language. RestoreCulture below puts the old one back on
            // both the save and the cancel path.
            SetCulture(dataGrid);

            IWorkbookFormatProvider provider = new XlsxFormatProvider();
            // The default name uses the short date with path separators replaced by dashes, plus
            // hour, minute and second, e.g. 9:05:07 gives "9-5-7" because the parts are not
            // padded.
            var dialog = new System.Windows.Forms.SaveFileDialog
            {
                FileName = string.Format("Drydock_{0} {1}-{2}-{3}", DateTime.Now.ToShortDateString().Replace('/', '-').Replace('\\', '-'), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second),
                Filter = string.Format("{0} Excel Files|*{1}", (object)null, provider.SupportedExtensions.First())
            };

            if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
            {
                using (var stream = dialog.OpenFile())
                {
                    var workbook = CreateWorkbook(dataGrid);
                    provider.Export(workbook, stream);
                }
            }
            else
            {
                // Clearing the name on cancel is what stops the success alert and the file launch
                // below.
                dialog.FileName = string.Empty;
            }

            RestoreCulture(dataGrid);

            if (dialog != null && !string.IsNullOrEmpty(dialog.FileName))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported succesfully");
                // Opens the saved file with whatever application the shell associates with the
                // .xlsx extension.
                System.Diagnostics.Process.Start(dialog.FileName);
            }
        }

        /// <summary>
        /// Creates a workbook.
        /// </summary>
        /// <returns>A workbook.</returns>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            // Sheet layout: an image header sized to the column count, the title block at rows 4
            // and 5, column headers at row 7, and data starting at row 8, or at row 7 when the
            // grid hides its headers.
            var workbook = new Workbook();
            var worksheet = workbook.Worksheets.Add();
            // Undo history is turned off before the sheet is filled, so the many cell edits are
            // not recorded.
            workbook.History.IsEnabled = false;
            // Only bound columns are exported, in their on-screen display order rather than their
            // declaration order.
            IList<GridViewBoundColumnBase> columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();
            worksheet = worksheet.AddImageHeader(columns.Count());

            worksheet = worksheet.SetWidthOfColumns(grid.GroupDescriptors.Count, columns);
            worksheet = worksheet.SetFormatForColumn(columns);

            int startRowIndex = 4;
            SetFleetHeaders(worksheet, startRowIndex, 0, grid.Items, columns);

            startRowIndex = 7;
            if (grid.ShowColumnHeaders)
            {
                AddHeaderRow(workbook, worksheet, startRowIndex, columns);
                startRowIndex = 8;
            }

            AddDataRows(workbook, worksheet, startRowIndex, 0, grid.Items, columns);

            return workbook;
        }
        /// <summary>
        /// Maps each column group name to its header text and the number of its columns, e.g. three
        /// columns in group "A" give A → (header, 3). It returns null when the grid has no column
        /// groups. Columns with a blank group name are skipped. A group name missing from
        /// ColumnGroups makes the header lookup throw.
        /// </summary>
        private Dictionary<string, Tuple<string, int>> GetGroupHeaderDetails(RadGridView grid, IList<GridViewBoundColumnBase> columns)
        {
            Dictionary<string, Tuple<string, int>> groups = null;

            if (grid.ColumnGroups != null && grid.ColumnGroups.Count > 0)
            {
                var headerByGroupName = grid.ColumnGroups.ToDictionary(obj => obj.Name, obj => obj.Header);

                groups = columns
                    .GroupBy(obj => obj.ColumnGroupName)
                    .Where(obj => !string.IsNullOrWhiteSpace(obj.Key))
                    .ToDictionary(obj => obj.Key, obj => new Tuple<string, int>(headerByGroupName[obj.Key].ToString(), obj.ToList().Count));
            }
            return groups;
        }

        /// <summary>
        /// Writes one merged, styled cell per group across the row, in dictionary order. A group of
        /// 3 starting at column 0 spans columns 0–2, and the next group starts at column 3.
        /// </summary>
        private void AddGroupHeaderRow(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, Dictionary<string, Tuple<string, int>> groups)
        {
            if (groups != null && groups.Count > 0)
            {
                worksheet.Rows[startRowIndex].SetHeight(new RowHeight(PointToPixelConverter(30.75), true));
                CellIndex topLeft;
                CellIndex bottomRight;
                CellStyle centeredBoldStyle;
                // The header style is shared by name with AddHeaderRow, so it is looked up when it
                // already exists instead of being added again.
                if (!workbook.Styles.Contains("GridHeaderRowStyle"))
                {
                    centeredBoldStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
                }
                else
                {
                    centeredBoldStyle = workbook.Styles.GetByName("GridHeaderRowStyle");
                }
                centeredBoldStyle = centeredBoldStyle.SetGridHeaderRowStyle();


                foreach (var group in groups)
                {
                    topLeft = new CellIndex(startRowIndex, startColumnIndex);
                    bottomRight = new CellIndex(startRowIndex, startColumnIndex += group.Value.Item2 - 1);

                    worksheet.Cells[topLeft, bottomRight].SetValue(group.Value.Item1);
                    worksheet.Cells[topLeft, bottomRight].SetStyleName("GridHeaderRowStyle");
                    worksheet.Cells[topLeft, bottomRight].SetFontSize(PointToPixelConverter(11));
                    worksheet.Cells[topLeft, bottomRight].Merge();

                    startColumnIndex++;
                }
                startRowIndex++;
            }
        }

        /// <summary>
        /// Writes at fixed rows 4 and 5 and columns 0–2, whatever start position is passed in, and
        /// sets the heights of rows 4 through 9, which also cover the header row and the first data
        /// row.
        /// </summary>
        private void SetFleetHeaders(Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            worksheet.Rows[4].SetHeight(new RowHeight(PointToPixelConverter(20.75), true));
            worksheet.Rows[5].SetHeight(new RowHeight(PointToPixelConverter(20.75), true));
            worksheet.Rows[6].SetHeight(new RowHeight(PointToPixelConverter(15), true));
            worksheet.Rows[7].SetHeight(new RowHeight(PointToPixelConverter(15.75), true));
            worksheet.Rows[8].SetHeight(new RowHeight(PointToPixelConverter(20.75), true));
            worksheet.Rows[9].SetHeight(new RowHeight(PointToPixelConverter(35.5), true));

            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 2)].Merge();
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 2)].SetIsBold(true);
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 2)].SetFontSize(PointToPixelConverter(13));
            var header = "Drydock";
            // The title reads "Drydock" alone, or "Drydock | " followed by the header set by the
            // last data load.
            if (!string.IsNullOrWhiteSpace(_header))
                header = header + " | " + _header;
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 2)].SetValue(header);
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 2)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 2)].SetHorizontalAlignment(RadHorizontalAlignment.Left);


            worksheet.Cells[new CellIndex(5, 0), new CellIndex(5, 2)].SetIsBold(true);
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(5, 2)].SetFontSize(PointToPixelConverter(13));
            // The count comes from the loaded vessel list, not from the grid items, and shows 0
            // when no list exists yet.
            worksheet.Cells[new CellIndex(5, 0)].SetValue("Vessels - All Drydocks (" + Convert.ToString(_drydockVesselList != null ? _drydockVesselList.Count() : 0) + ")");

            if (_drydockSideView != null && _drydockSideView.DrydockParameter != null)
            {
                // Each date label is written only when that date is set, so a missing end date
                // leaves column 2 empty.
                if (_drydockSideView.DrydockParameter.StartDate.HasValue)
                    worksheet.Cells[new CellIndex(5, 1)].SetValue("From Date: " + Convert.ToString(_drydockSideView.DrydockParameter.StartDate.Value.ToShortDateString()));
                if (_drydockSideView.DrydockParameter.EndDate.HasValue)
                    worksheet.Cells[new CellIndex(5, 2)].SetValue("To Date: " + Convert.ToString(_drydockSideView.DrydockParameter.EndDate.Value.ToShortDateString()));
            }
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(5, 2)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(5, 2)].SetHorizontalAlignment(RadHorizontalAlignment.Left);

        }

        /// <summary>
        /// Writes every grid item as one row and every column as one cell, storing each value as
        /// text through Convert.ToString. Values in the "GROUP ID" column get a "V" prefix.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            // Adds the data style by name on each export. Each export builds a new workbook, so
            // the name is unique within it.
            CellStyle centeredBoldWrappedStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            centeredBoldWrappedStyle = centeredBoldWrappedStyle.SetGridDataRowStyle();
            for (int rowIndex = 0; rowIndex < items.Count; rowIndex++)
            {
                worksheet.Rows[rowIndex].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                for (int columnIndex = 0; columnIndex < columns.Count; columnIndex++)
                {
                    var value = columns[columnIndex].GetValueForItem(items[rowIndex]);
                    if (columns[columnIndex].Header.Equals("GROUP ID"))
                    {
                        worksheet.Cells[startRowIndex + rowIndex, startColumnIndex + columnIndex].SetValue("V" + Convert.ToString(value));
                    }
                    else
                    {
                        worksheet.Cells[startRowIndex + rowIndex, startColumnIndex + columnIndex].SetValue(Convert.ToString(value));
                    }
                    worksheet.Cells[startRowIndex + rowIndex, startColumnIndex + columnIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }

        /// <summary>
        /// Uses a TextBlock header's text, otherwise the header's ToString. An "AGENT DETAILS"
        /// header gets its text but skips the shared header style.
        /// </summary>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int rowindex, IList<GridViewBoundColumnBase> columns)
        {
            int startColumnIndex = 0;

            CellIndex topLeft;
            worksheet.Rows[rowindex].SetHeight(new RowHeight(PointToPixelConverter(30.75), true));
            CellStyle centeredBoldWrappedStyle;
            if (!workbook.Styles.Contains("GridHeaderRowStyle"))
            {
                centeredBoldWrappedStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            }
            else
            {
                centeredBoldWrappedStyle = workbook.Styles.GetByName("GridHeaderRowStyle");
            }
            centeredBoldWrappedStyle = centeredBoldWrappedStyle.SetGridHeaderRowStyle();


            for (int columnIndex = 0; columnIndex < columns.Count; columnIndex++)
            {
                if (columns[columnIndex].Header is System.Windows.Controls.TextBlock)
                    worksheet.Cells[rowindex, startColumnIndex + columnIndex].SetValue((columns[columnIndex].Header as System.Windows.Controls.TextBlock).Text);
                else
                {
                    worksheet.Cells[rowindex, startColumnIndex + columnIndex].SetValue(columns[columnIndex].Header.ToString());
                    if (columns[columnIndex].Header.Equals("AGENT DETAILS"))
                        continue;
                }
                topLeft = new CellIndex(rowindex, startColumnIndex + columnIndex);
                worksheet.Cells[topLeft].SetStyleName("GridHeaderRowStyle");

            }
        }

        /// <summary>
        /// Converts points to pixels at 96 DPI, where one point is 0.75 pixel: 15 pt gives 20 px
        /// and 30.75 pt gives 41 px.
        /// </summary>
        double PointToPixelConverter(double point)
        {
            return (point / 0.75);
        }
        /// <summary>
        /// Changes the culture to the grid's language culture at the beginning of exporting
        /// and keeps the previous culture to restore it at the end of exporting.
        /// </summary>
        private void SetCulture(RadGridView dataGrid)
        {
            // The switch happens only when the grid respects its localization language and that
            // culture differs by name, compared case-insensitively, from the current thread
            // culture.
            if (dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo ruleCulture = dataGrid.Language.GetSpecificCulture();

                if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name, ruleCulture.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = ruleCulture;
                }
            }
        }

        /// <summary>
        /// Restores the culture, which was changed at the beginning of exporting
        /// </summary>
        private void RestoreCulture(RadGridView dataGrid)
        {
            // Does nothing when SetCulture made no change, and clears the saved culture so a later
            // export starts clean.
            if (_cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;
            }
        }

        /// <summary>
        /// Cleans up the side filter and the vessel list, then drops cached state. A later
        /// RefreshAsync therefore takes the first-navigation path again, and the export command is
        /// rebuilt on next access.
        /// </summary>
        public override void Cleanup()
        {
            if (_drydockSideView != null)
            {
                _drydockSideView.Cleanup();
                _drydockSideView = null;
            }
            if (_drydockVesselList != null)
            {
                _drydockVesselList.Cleanup();
                _drydockVesselList = null;
            }
            if (_selectedVesselItem != null)
            {
                _selectedVesselItem = null;
            }
            if (_param != null)
            {
                _param = null;
            }
            if (_exportToExcelCommand != null)
                _exportToExcelCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
