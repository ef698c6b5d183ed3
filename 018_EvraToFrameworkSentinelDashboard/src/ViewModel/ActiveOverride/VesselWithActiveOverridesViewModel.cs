/*
 * Loads the detail rows for vessels with active category overrides and exports the bound grid to
 * an xlsx workbook. RefreshAsync reads the navigation parameter, keeps its count and request, and
 * then fetches the rows. Each row is wrapped in a row view model, and the export command is
 * re-evaluated after every load. Export switches the thread culture to the grid's language, asks
 * for a target file and builds the sheet: fleet title rows, a column header row, then one row per
 * grid item. It then writes the file and restores the culture, and finally alerts the user and
 * opens the file. SetCulture and RestoreCulture share _cultureToRestore, so they must bracket each
 * export.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Dashboards.HSEQManager;
using EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard;
using EvraTo.Framework.Common.ModuleNavigation.SentinelDashboard;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;
using SaveFileDialog = System.Windows.Forms.SaveFileDialog;
using SpreadsheetSaveFormat = Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx.XlsxFormatProvider;

namespace EvraTo.Framework.SentinelDashboard.ViewModel.ActiveOverride
{
    public class VesselWithActiveOverridesViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set only from the navigation parameter; while it is null, RefreshAsync skips the fetch.
        /// </summary>
        private SentinelOfficeVesselCategoryOverrideDetailRequest _overrideRequest;
        /// <summary>
        /// Culture replaced by SetCulture; null means there is nothing for RestoreCulture to put
        /// back.
        /// </summary>
        private System.Globalization.CultureInfo _cultureToRestore;

        private int _activeOverrideVesselCount;
        /// <summary>
        /// Comes from the navigation parameter, not from the loaded rows, so it can differ from
        /// OverrideVessels.Count.
        /// </summary>
        public int ActiveOverrideVesselCount
        {
            get => _activeOverrideVesselCount;
            set => Set(() => ActiveOverrideVesselCount, ref _activeOverrideVesselCount, value);
        }

        private SpecialisedObservableCollection<SentinelOfficeVesselCategoryOverrideDetailResponseViewModel> _overrideVessels;
        public SpecialisedObservableCollection<SentinelOfficeVesselCategoryOverrideDetailResponseViewModel> OverrideVessels
        {
            get => _overrideVessels;
            set => Set(() => OverrideVessels, ref _overrideVessels, value);
        }

        private RelayCommand<RadGridView> _exportToExcelCommand;
        /// <summary>
        /// Created lazily on first read. The grid to export arrives as the command parameter, and
        /// CanExportToExcel gates it.
        /// </summary>
        public RelayCommand<RadGridView> ExportToExcelCommand => _exportToExcelCommand ?? (_exportToExcelCommand = new RelayCommand<RadGridView>(
            p => ExportToExcel(p), CanExportToExcel));

        public VesselWithActiveOverridesViewModel() : base("Vessel With Active Overrides", "Vessel With Active Overrides")
        {
        }

        /// <summary>
        /// A parameter of another type keeps the previous request, so a refresh then re-fetches the
        /// earlier selection.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractNavigationParameters(parameter);
            if (_overrideRequest != null)
            {
                await GetSentinelOfficeVesselCategoryOverride();
            }
        }

        public override void RaiseCommandChanges()
        {
            ExportToExcelCommand?.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        private void ExtractNavigationParameters(object parameter)
        {
            if (parameter is SentinelDashboardNavigationParameter navParam)
            {
                ActiveOverrideVesselCount = navParam.VesselOverrideCount;
                _overrideRequest = navParam.OverrideDetailRequest;
                
            }
        }

        private async Task GetSentinelOfficeVesselCategoryOverride()
        {
            AddIsBusy();

            // The token is renewed for each fetch.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            List<SentinelOfficeVesselCategoryOverrideDetailResponse> response = null;

            // On cancellation, response stays null and the grid is cleared to an empty collection.
            // Other exceptions leave this method after the busy flag is dropped in finally, and
            // OverrideVessels is left unchanged.
            try
            {
                response = await VMService.DataService.SSSentinelAPI.GetSentinelOfficeVesselCategoryOverride(_overrideRequest, token);

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                // Each response item becomes its own row view model bound to the same
                // NavigationContext.
                OverrideVessels = new SpecialisedObservableCollection<SentinelOfficeVesselCategoryOverrideDetailResponseViewModel>(NavigationContext, response.Select(x => new SentinelOfficeVesselCategoryOverrideDetailResponseViewModel(x, NavigationContext)));
            }
            else
            {
                OverrideVessels = new SpecialisedObservableCollection<SentinelOfficeVesselCategoryOverrideDetailResponseViewModel>();
            }
            // Re-checks CanExportToExcel, so the export button follows whether rows were loaded.
            RaiseCommandChanges();
        }

        private bool CanExportToExcel(RadGridView dataGrid)
        {
            return dataGrid != null && OverrideVessels != null && OverrideVessels.Any();
        }

        /// <summary>
        /// The culture switch comes first, so the file name's date text and each cell's ToString
        /// use the grid's language.
        /// </summary>
        private void ExportToExcel(RadGridView dataGrid)
        {
            SetCulture(dataGrid);

            SpreadsheetSaveFormat saveFormat = new SpreadsheetSaveFormat();
            var dialog = new SaveFileDialog()
            {
                FileName =
                    $"Sentinel_{DateTime.Now.ToShortDateString().Replace('/', '-').Replace('\\', '-')} {DateTime.Now.Hour}-{DateTime.Now.Minute}-{DateTime.Now.Second}",
                Filter = $" Excel Files|*{saveFormat.SupportedExtensions.First()}"
            };

            // Any result other than Cancel writes the workbook. Cancel blanks FileName, so the
            // alert and Process.Start below are skipped.
            if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
            {
                using (var stream = dialog.OpenFile())
                {
                    var workbook = CreateWorkbook(dataGrid);
                    saveFormat.Export(workbook, stream);
                }
            }
            else
            {
                dialog.FileName = string.Empty;
            }
            RestoreCulture(dataGrid);
       

            if (dialog != null && !string.IsNullOrEmpty(dialog.FileName))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported succesfully");
                // Opens the saved file by its path.
                Process.Start(dialog.FileName);
            }
        }

        /// <summary>
        /// Builds the sheet with zero-based rows. Rows 4–5 hold the title, row 7 holds the column
        /// headers when shown, and data starts at row 8, or at row 7 when the headers are hidden.
        /// Undo history is turned off while the cells are written in bulk.
        /// </summary>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            var workbook = new Workbook();
            var worksheet = workbook.Worksheets.Add();
            workbook.History.IsEnabled = false;

            // Only bound columns are exported, in on-screen order, so unbound columns such as
            // templates are left out.
            var columns =
                grid.Columns.OfType<GridViewBoundColumnBase>()
                    .OrderBy(c => c.DisplayIndex)
                    .ToList();

            // Hidden columns are dropped so the exported column positions match what the user
            // sees.
            if (columns.Any(x => x.IsVisible == false))
            {
                List<GridViewBoundColumnBase>? columnsToBeRemoved =
                    columns.Where(x => x.IsVisible == false).ToList();


                foreach (var item in columnsToBeRemoved)
                {
                    columns.Remove(item);
                }
            }

            // Each helper returns the worksheet it was given; the column list fixes the header
            // span, widths and per-column formats.
            worksheet = SpreadsheetHelper.AddImageHeader(worksheet, columns.Count());
            worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, grid.GroupDescriptors.Count(), columns);
            worksheet = SpreadsheetHelper.SetFormatForColumn(worksheet, columns);

            int rowIndex = 4;

            // Fleet header
            SetFleetHeaders(worksheet, rowIndex++, 0, grid.Items, columns);
            // Overwrites the incremented index, which leaves row 6 empty between the title and the
            // headers.
            rowIndex = 7;

            if (grid.ShowColumnHeaders)
            {
                // Header row
                AddHeaderRow(workbook, worksheet, rowIndex, columns);
                rowIndex = 8;
            }

            // Body Rows
            AddDataRows(workbook, worksheet, rowIndex++, 0, grid.Items, columns);

            return workbook;
        }

        /// <summary>
        /// Maps each non-blank ColumnGroupName among the given columns to its group header text and
        /// its column count. It returns null when the grid has no column groups. A column naming a
        /// group absent from ColumnGroups makes the indexer throw KeyNotFoundException.
        /// </summary>
        private Dictionary<string, System.Tuple<string, int>>? GetGroupHeaderDetails(RadGridView grid, IList<GridViewBoundColumnBase> columns)
        {
            Dictionary<string, System.Tuple<string, int>>? groups = null;

            if (grid.ColumnGroups != null && grid.ColumnGroups.Count > 0)
            {
                var headerByGroupName = grid.ColumnGroups.ToDictionary(obj => obj.Name, obj => obj.Header);

                groups = columns
                    .GroupBy(obj => obj.ColumnGroupName)
                    .Where(obj => !string.IsNullOrWhiteSpace(obj.Key))
                    .ToDictionary(obj => obj.Key, obj => new System.Tuple<string, int>(headerByGroupName[obj.Key].ToString(), obj.ToList().Count()));
            }

            return groups;
        }

        /// <summary>
        /// Writes one merged cell per group, side by side. For example, starting at column 0 with
        /// groups of 3 and 2 columns, the first span covers 0–2 and the index moves to 3, so the
        /// second span covers 3–4. Spans follow the dictionary's enumeration order.
        /// </summary>
        private void AddGroupHeaderRow(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, Dictionary<string, System.Tuple<string, int>>? groups)
        {
            if (groups != null && groups.Count > 0)
            {
                // The style is looked up by name so repeated calls reuse it; the helper reapplies
                // its formatting either way.
                worksheet.Rows[startRowIndex].SetHeight(new RowHeight(this.PointToPixelConverter(30.75), true));

                CellStyle fillStyle;
                if (!workbook.Styles.Contains("GridHeaderRowStyle"))
                {
                    fillStyle = workbook.Styles.Add("GridHeaderRowStyle");
                }
                else
                {
                    fillStyle = workbook.Styles.GetByName("GridHeaderRowStyle");
                }
                fillStyle = SpreadsheetHelper.SetGridHeaderRowStyle(fillStyle);

                foreach (var group in groups)
                {
                    var start = new CellIndex(startRowIndex, startColumnIndex);
                    // The assignment inside the call moves startColumnIndex to the span's last
                    // column, and the increment below steps past it.
                    var end = new CellIndex(startRowIndex, startColumnIndex = startColumnIndex + (group.Value.Item2 - 1));
                    worksheet.Cells[start, end].SetValue(group.Value.Item1);
                    worksheet.Cells[start, end].SetStyleName("GridHeaderRowStyle");

                    worksheet.Cells[start, end].SetFontSize(this.PointToPixelConverter(11));

                    worksheet.Cells[start, end].Merge();

                    startColumnIndex++;
                }

                startRowIndex++;
            }
        }

        /// <summary>
        /// Writes the fixed rows 4 and 5. Row 4 gets a merged, bold, 13-point "Sentinel" title
        /// across columns 0–2. Row 5 gets the same font and alignment but no value and no merge.
        /// </summary>
        private void SetFleetHeaders(Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            worksheet.Rows[4].SetHeight(new RowHeight(this.PointToPixelConverter(20.75), true));
            worksheet.Rows[5].SetHeight(new RowHeight(this.PointToPixelConverter(20.75), true));

            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 2)].Merge();
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 2)].SetIsBold(true);
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 2)].SetFontSize(this.PointToPixelConverter(13));
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 2)].SetValue("Sentinel");
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 2)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 2)].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            worksheet.Cells[new CellIndex(5, 0), new CellIndex(5, 2)].SetIsBold(true);
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(5, 2)].SetFontSize(this.PointToPixelConverter(13));
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(5, 2)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(5, 2)].SetHorizontalAlignment(RadHorizontalAlignment.Left);
        }

        /// <summary>
        /// Writes one 20-point-high row per item. Each cell takes the column's value for that item
        /// as a string, or an empty string for null.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            CellStyle fillStyle = workbook.Styles.Add("GridDataRowStyle");
            fillStyle = SpreadsheetHelper.SetGridDataRowStyle(fillStyle);

            for (var rowIndex = 0; rowIndex < items.Count; rowIndex++)
            {
                worksheet.Rows[startRowIndex + rowIndex].SetHeight(new RowHeight(this.PointToPixelConverter(20d), true));

                for (var columnIndex = 0; columnIndex < columns.Count; columnIndex++)
                {
                    var value = columns[columnIndex].GetValueForItem(items[rowIndex]);
                    var cellRowIndex = startRowIndex + rowIndex;
                    var cellColumnIndex = startColumnIndex + columnIndex;
                    // Values are stored as text, so numbers and dates keep the formatting of the
                    // culture set by SetCulture.
                    worksheet.Cells[cellRowIndex, cellColumnIndex].SetValue(value?.ToString() ?? string.Empty);
                    worksheet.Cells[cellRowIndex, cellColumnIndex].SetStyleName("GridDataRowStyle");


                }
            }
        }

        /// <summary>
        /// Header text comes from a TextBlock header, from a TextBlock found inside a Grid header,
        /// or otherwise from Header.ToString(). A TextBlock or Grid header with no text found
        /// leaves the cell empty but still styled.
        /// </summary>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int rowIndex, IList<GridViewBoundColumnBase> columns)
        {

            var startColumnIndex = 0;

            worksheet.Rows[rowIndex].SetHeight(new RowHeight(this.PointToPixelConverter(30.75), true));

            CellStyle fillStyle;
            if (!workbook.Styles.Contains("GridHeaderRowStyle"))
            {
                fillStyle = workbook.Styles.Add("GridHeaderRowStyle");
            }
            else
            {
                fillStyle = workbook.Styles.GetByName("GridHeaderRowStyle");
            }
            fillStyle = SpreadsheetHelper.SetGridHeaderRowStyle(fillStyle);
            for (var columnIndex = 0; columnIndex < columns.Count; columnIndex++)
            {
                if (columns[columnIndex].Header is TextBlock)
                {
                    var textblock = columns[columnIndex].Header as TextBlock;
                    if (textblock != null)
                    {
                        worksheet.Cells[rowIndex, startColumnIndex + columnIndex].SetValue(textblock.Text);
                    }

                }
                else if (columns[columnIndex].Header is Grid)
                {
                    var grid = columns[columnIndex].Header as Grid;
                    var textblock = grid.FindChildByType<TextBlock>();
                    if (textblock != null)
                    {
                        worksheet.Cells[rowIndex, startColumnIndex + columnIndex].SetValue(textblock.Text);
                    }
                }
                else
                {
                    worksheet.Cells[rowIndex, startColumnIndex + columnIndex].SetValue(columns[columnIndex].Header.ToString());
                }

                worksheet.Cells[rowIndex, startColumnIndex + columnIndex].SetStyleName("GridHeaderRowStyle");


            }
        }

        /// <summary>
        /// Multiplies by 4/3, because one point is 4/3 pixels at 96 DPI: 30.75 gives 41 and 20
        /// gives about 26.67.
        /// </summary>
        private double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }

        private void SetCulture(RadGridView dataGrid)
        {
            // The culture is taken from the grid's Language only when the grid respects
            // localization.
            if (dataGrid.IsLocalizationLanguageRespected)
            {
                var culture = dataGrid.Language.GetSpecificCulture();

                // The current culture is saved only when the name differs, ignoring case, so
                // RestoreCulture does nothing when no switch happened.
                if (!string.Equals(System.Threading.Thread.CurrentThread.CurrentCulture.Name, culture.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = System.Threading.Thread.CurrentThread.CurrentCulture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                }
            }
        }

        /// <summary>
        /// Clears the saved culture after restoring it, so a second call has no effect.
        /// </summary>
        private void RestoreCulture(RadGridView dataGrid)
        {
            if (_cultureToRestore != null)
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;
            }
        }

        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
