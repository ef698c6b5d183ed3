/*
 * Loads pending office hazardous-occurrence actions and exports the displayed grid to an .xlsx
 * workbook. Refresh reads the navigation parameter into vessel, menu type, fleet and header
 * fields, then builds a new scroll collection from a request and refreshes it. The export command
 * is enabled only when a grid is passed and the list holds items, and it is re-checked when the
 * list is replaced and when its refresh completes. Export switches the thread culture to the
 * grid's language, asks for a path, writes title rows, optional group and column headers and one
 * row per grid item, restores the culture, then opens the saved file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Controls;
using System.Windows.Forms;
using GalaSoft.MvvmLight.Command;
using Newtonsoft.Json;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeHazOcc.ViewModel.Data;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Contracts.Custom.HazardousOccurrences;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.PendingActions
{
    public class ViewOfficePendingActionsViewModel : BaseNavigationViewModel
    {
        #region Private Fields

        /// <summary>
        /// Menu type, identifier and vessel id are copied from the navigation parameter and passed
        /// unchanged into the pending-action request.
        /// </summary>
        private string _menuType;
        private string _identifier; // FleetId
        private string _vesselId;
        /// <summary>
        /// Set only by SetCulture when it changes the thread culture; RestoreCulture treats null as
        /// nothing to reset.
        /// </summary>
        private CultureInfo _cultureToRestore;

        /// <summary>
        /// Replaced by a new instance on every GetPendingActions call, and read by the export
        /// can-execute check and by the count in the spreadsheet title.
        /// </summary>
        private ViewOfficePendingActionsScrollCollectionViewModel _pendingActionsList;

        /// <summary>
        /// Shown in the view and written as the first title row of the exported sheet.
        /// </summary>
        private string _header;

        private RelayCommand<VGridView> _exportToExcelCommand;

        #endregion Private Fields

        #region Public Properties

        public ViewOfficePendingActionsScrollCollectionViewModel PendingActionsList
        {
            get
            {
                return _pendingActionsList;
            }
            set { this.Set(() => this.PendingActionsList, ref _pendingActionsList, value); }
        }

        public string Header
        {
            get
            {
                return _header;
            }
            set { this.Set(() => this.Header, ref _header, value); }
        }

        public RelayCommand<VGridView> ExportToExcelCommand
        {
            get
            {
                // Created lazily on first access; Cleanup clears the field, so a later access
                // builds a new command.
                return _exportToExcelCommand ??
                (_exportToExcelCommand = new RelayCommand<VGridView>(
                    ExportToExcel,
                    CanExportToExcel));
            }
        }

        #endregion Public Properties

        #region Constructors

        public ViewOfficePendingActionsViewModel() : base("View Pending Actions", "View Pending Actions", null)
        {

        }

        #endregion Constructors

        #region Private Methods

        protected override void Refresh(object parameter)
        {
            // Must run first because GetPendingActions builds its request from the fields set
            // here.
            ExtractParameters(parameter);
            GetPendingActions();
        }

        public override void RaiseCommandChanges()
        {
            // Skipped when the command has never been created; its state depends on whether
            // PendingActionsList has items.
            if (_exportToExcelCommand != null)
            {
                _exportToExcelCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        private void ExtractParameters(object parameter)
        {
            // A null parameter or one of another type leaves all fields and the header as they
            // were.
            OfficeHazOccNavigationParameter param = parameter as OfficeHazOccNavigationParameter;

            if  (param != null)
            {
                _vesselId = param.VesselId;
                _menuType = param.Type;
                _identifier = param.FleetId;
                // Written to the backing field, bypassing the setter, so the change notification
                // is raised by hand below.
                _header = param.PopupTitle;
                if (string.IsNullOrWhiteSpace(_header))
                {
                    _header = "All Offices";
                }

                RaisePropertyChanged(() => Header);
            }
        }

        private void GetPendingActions()
        {
            // Both dates are passed as null; only vessel, menu type and identifier come from
            // navigation.
            OfficeHazOccPendingActionRequest request = new OfficeHazOccPendingActionRequest()
            {
                VesselId = _vesselId,
                MenuType = _menuType,
                Identifier = _identifier,
                FromDate = null,
                ToDate = null
            };

            // The completion callback re-checks the export command once data has arrived, because
            // the list is not yet refreshed when it is assigned.
            var pendingActionsList = new ViewOfficePendingActionsScrollCollectionViewModel(this.NavigationContext, request)
            {
                OnRefreshComplete = delegate { RaiseCommandChanges(); }
            };
            
            if (pendingActionsList != null)
            {
                // The list is published before Refresh so bindings see the new collection, and the
                // command is re-evaluated at once against that unrefreshed list.
                PendingActionsList = pendingActionsList;
                RaiseCommandChanges();
                PendingActionsList.Refresh();
            }
        }

        private bool CanExportToExcel(VGridView dataGrid)
        {
            // Any() enumerates the pending-actions collection, so export needs at least one loaded
            // item.
            return dataGrid != null && PendingActionsList != null && PendingActionsList.Any();
        }

        private void ExportToExcel(VGridView dataGrid)
        {
            // The culture is switched before the file name is built, so ToShortDateString uses the
            // grid's culture whenever one was applied.
            SetCulture(dataGrid);
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            SaveFileDialog dialog = new SaveFileDialog
            {
                FileName = string.Format(
                    "Office HazOcc Pending Actions_{0} {1}-{2}-{3}",
                    DateTime.Now.ToShortDateString(),
                    DateTime.Now.Hour,
                    DateTime.Now.Minute,
                    DateTime.Now.Second)
                    ,
                Filter = string.Format("{0} Excel Files|*{1}",
                null, formatProvider.SupportedExtensions.First())
            };

            // Any result other than Cancel is treated as a chosen path; the output stream is
            // disposed after export even if writing throws.
            if (dialog.ShowDialog() != DialogResult.Cancel)
            {
                using (Stream output = dialog.OpenFile())
                {
                    Workbook workbook = CreateWorkbook(dataGrid);
                    formatProvider.Export(workbook, output);
                }
            }
            else
            {
                // Clearing the name marks the cancel, so the success alert and file launch below
                // are skipped.
                dialog.FileName = string.Empty;
            }

            // Runs whether or not the dialog was cancelled, putting back the culture saved by
            // SetCulture.
            RestoreCulture(dataGrid);
            if (dialog != null && !string.IsNullOrEmpty(dialog.FileName))
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Info, "Data exported succesfully");
                // Opens the saved workbook with the application the shell associates with its
                // extension.
                Process.Start(dialog.FileName);
            }
        }

        private void SetCulture(VGridView dataGrid)
        {
            // The culture changes only when the grid respects its localization language and that
            // language's specific culture differs by name, compared case-insensitively, from the
            // current one; otherwise nothing is saved.
            if (dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo initiatedCulture = dataGrid.Language.GetSpecificCulture();
                if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name, initiatedCulture.Name, StringComparison.OrdinalIgnoreCase))
                {
                    this._cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = initiatedCulture;
                }
            }
        }

        private void RestoreCulture(VGridView dataGrid)
        {
            if (this._cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = this._cultureToRestore;
                // Cleared so a later export that needs no culture change does not reapply this
                // one.
                this._cultureToRestore = null;
            }
        }

        // Creates a workbook from the grid data.
        private Workbook CreateWorkbook(VGridView grid)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            // Undo history is turned off so the many cell edits below are not recorded.
            workbook.History.IsEnabled = false;
            // Only bound columns are exported, ordered by DisplayIndex so the sheet follows the
            // grid's on-screen column order.
            IList<GridViewBoundColumnBase> columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();
            // Each helper returns a worksheet, which is reassigned so later steps use the returned
            // instance.
            worksheet = worksheet.AddImageHeader(columns.Count);
            worksheet = worksheet.SetWidthOfColumns(grid.GroupDescriptors.Count, columns);
            worksheet = worksheet.SetFormatForColumn(columns);

            int rowindex = 4;
            SetHeader(worksheet);
            // Rows are zero-based: the titles sit in rows 4 and 5, group headers in 7, column
            // headers in 8 and data from 9; with column headers hidden, data starts at 7.
            rowindex = 7;

            if (grid.ShowColumnHeaders)
            {

                AddGroupHeaderRow(workbook, worksheet, rowindex, 1, GetGroupHeaderDetails(grid, columns));
                rowindex = 8;

                AddHeaderRow(workbook, worksheet, rowindex, columns);
                rowindex = 9;
            }
            
            // Data is written from sheet column 0, one row per entry in grid.Items.
            AddDataRows(workbook, worksheet, rowindex, 0, grid.Items, columns);

            return workbook;
        }

        /// <summary>
        /// Maps each group name to its header text and its number of exported columns, e.g. three
        /// columns tagged with one group give (header, 3); blank group names are left out, and null
        /// is returned when the grid has no column groups.
        /// </summary>
        private Dictionary<string, Tuple<string, int>> GetGroupHeaderDetails(VGridView grid, IList<GridViewBoundColumnBase> columns)
        {
            Dictionary<string, Tuple<string, int>> groups = null;
            if (grid.ColumnGroups != null && grid.ColumnGroups.Count > 0)
            {
                // ToDictionary throws if two column groups share a name.
                Dictionary<string, object> headerByGroupName =
                    grid.ColumnGroups.ToDictionary(obj => obj.Name, obj => obj.Header);

                groups = columns
                    .GroupBy(obj => obj.ColumnGroupName)
                    .Where(obj => !string.IsNullOrWhiteSpace(obj.Key))
                    .ToDictionary(
                        obj => obj.Key,
                        obj => new Tuple<string, int>(headerByGroupName[obj.Key].ToString(), obj.ToList().Count));
            }

            return groups;
        }

        private void AddHeaderRow(
            Workbook workbook,
            Worksheet worksheet,
            int rowindex,
            IList<GridViewBoundColumnBase> columns)
        {
            int startColumnIndex = 0;
            // 30.75 points becomes 41 through PointToPixelConverter.
            worksheet.Rows[rowindex].SetHeight(new RowHeight(PointToPixelConverter(30.75), true));

            CellStyle headerStyle;
            // The style is shared with AddGroupHeaderRow, so it is fetched if that method already
            // added it and created otherwise; either way it is styled again.
            if (!workbook.Styles.Contains("GridHeaderRowStyle"))
            {
                headerStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            }
            else
            {
                headerStyle = workbook.Styles.GetByName("GridHeaderRowStyle");
            }

            headerStyle = headerStyle.SetGridHeaderRowStyle();

            for (int column = 0; column < columns.Count; column++)
            {
                // TextBlock headers contribute their Text; any other header object is written
                // through ToString.
                if (columns[column].Header is TextBlock)
                {
                    worksheet.Cells[rowindex, startColumnIndex + column].SetValue((columns[column].Header as TextBlock).Text);
                }
                else
                {
                    worksheet.Cells[rowindex, startColumnIndex + column].SetValue(columns[column].Header.ToString());
                }

                worksheet.Cells[rowindex, startColumnIndex + column].SetStyleName("GridHeaderRowStyle");
            }
        }

        private void AddGroupHeaderRow(
            Workbook workbook,
            Worksheet worksheet,
            int startRowIndex,
            int startColumnIndex,
            Dictionary<string, Tuple<string, int>> groups)
        {
            // Does nothing for a null or empty map, which is what GetGroupHeaderDetails returns
            // when the grid has no column groups.
            if (groups != null && groups.Count > 0)
            {
                worksheet.Rows[startRowIndex].SetHeight(new RowHeight(PointToPixelConverter(30.75), true));
                CellIndex first;
                CellIndex second;
                CellStyle headerStyle;
                if (!workbook.Styles.Contains("GridHeaderRowStyle"))
                {
                    headerStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
                }
                else
                {
                    headerStyle = workbook.Styles.GetByName("GridHeaderRowStyle");
                }

                headerStyle = headerStyle.SetGridHeaderRowStyle();

                // Each group spans Item2 columns: starting at column 1, a group of 3 merges
                // columns 1 to 3 and the next group starts at column 4.
                foreach (var item in groups)
                {
                    first = new CellIndex(startRowIndex, startColumnIndex);
                    // The assignment inside the index moves startColumnIndex to the group's last
                    // column; the increment below steps past it.
                    second = new CellIndex(startRowIndex, startColumnIndex = startColumnIndex + (item.Value.Item2 - 1));
                    worksheet.Cells[first, second].SetValue(item.Value.Item1);
                    worksheet.Cells[first, second].SetStyleName("GridHeaderRowStyle");
                    worksheet.Cells[first, second].SetFontSize(PointToPixelConverter(11));
                    worksheet.Cells[first, second].Merge();
                    startColumnIndex = startColumnIndex + 1;
                }
            }
        }

        private void SetHeader(Worksheet worksheet)
        {
            // Rows 4 and 5 hold the two title lines; rows 6 to 8 only get heights here, and 7 and
            // 8 later receive the group and column headers.
            worksheet.Rows[4].SetHeight(new RowHeight(PointToPixelConverter(20.75), true));
            worksheet.Rows[5].SetHeight(new RowHeight(PointToPixelConverter(20.75), true));
            worksheet.Rows[6].SetHeight(new RowHeight(PointToPixelConverter(15), true));
            worksheet.Rows[7].SetHeight(new RowHeight(PointToPixelConverter(20.75), true));
            worksheet.Rows[8].SetHeight(new RowHeight(PointToPixelConverter(35.5), true));

            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 2)].Merge();
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 2)].SetIsBold(true);
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 2)].SetFontSize(PointToPixelConverter(13));
            // Row 4, merged across columns 0 to 2, shows the header taken from navigation or the
            // fallback text.
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 2)].SetValue(_header);
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 2)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 2)].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            worksheet.Cells[new CellIndex(5, 0), new CellIndex(5, 2)].Merge();
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(5, 2)].SetIsBold(true);
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(5, 2)].SetFontSize(PointToPixelConverter(13));
            // Row 5 shows the loaded count, e.g. 12 actions give "Office HazOcc Pending Actions
            // (12)", and 0 when no list exists.
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(5, 2)].SetValue("Office HazOcc Pending Actions (" + Convert.ToString(_pendingActionsList != null ? _pendingActionsList.Count() : 0) + ")");
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(5, 2)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(5, 2)].SetHorizontalAlignment(RadHorizontalAlignment.Left);
        }

        // Adds rows with data to an excel worksheet.
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            // Added without an existence check because CreateWorkbook builds a new workbook and
            // calls this once per workbook.
            CellStyle headerStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            headerStyle = headerStyle.SetGridDataRowStyle();

            for (int rowindex = 0; rowindex < items.Count; rowindex++)
            {
                if (rowindex == 0)
                {
                    worksheet.Rows[rowindex].SetHeight(new RowHeight(PointToPixelConverter(40), true));
                }
                else
                {
                    worksheet.Rows[rowindex].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                }

                for (int column = 0; column < columns.Count; column++)
                {
                    // Each cell gets the column's value for the item as a string, null becoming
                    // empty, at the start row and column plus the loop offsets.
                    object value = columns[column].GetValueForItem(items[rowindex]);
                    int rowIndexValue = startRowIndex + rowindex;
                    int columnIndexValue = startColumnIndex + column;
                    worksheet.Cells[rowIndexValue, columnIndexValue].SetValue(value != null ? value.ToString() : string.Empty);
                    worksheet.Cells[rowIndexValue, columnIndexValue].SetStyleName("GridDataRowStyle");
                }
            }
        }

        private double PointToPixelConverter(double point)
        {
            // At 0.75 points per pixel, 20.75 gives about 27.67 and 15 gives 20.
            double Pixel = point / 0.75;
            return Pixel;
        }
        
        public override void Cleanup()
        {
            // Cleans up and drops the list, then drops the command and any saved culture before
            // the base cleanup runs last.
            if (_pendingActionsList != null)
            {
                _pendingActionsList.Cleanup();
                _pendingActionsList = null;
            }

            if (_exportToExcelCommand != null)
            {
                _exportToExcelCommand = null;
            }

            if (_cultureToRestore != null)
            {
                _cultureToRestore = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
