/*
 * Shows the running cost recalculation audit logs for one company and exports the grid holding
 * them to a spreadsheet file. Refresh takes the company id from the navigation parameter, fetches
 * the logs and wraps each one in a row view model. Print hands the grid to the export, which turns
 * its columns and items into a workbook, saves it as a stream through the document service and
 * opens the returned file path. The company id and the grid are kept in fields, so Refresh must
 * run before an export for the file name and title to carry the right company. Laid out with
 * headers shown, the sheet has a merged title in rows 0–1, the column headers in row 2 and one
 * item per row from row 3.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Resource.Controls;
using System.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using System.Collections;
using EvraTo.Contracts.Custom.Document;
using System.IO;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using System.Windows.Media;
using System.Diagnostics;
using Telerik.Windows.Data;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.RunningCostRecalculation
{
    public class RCRecalcLogsDialogViewModel  : BaseNavigationViewModel
    {
        #region Properties

        /// <summary>
        /// Company id from the last Refresh; it drives the log query, the export file name and the
        /// sheet title.
        /// </summary>
        private string _coyId;
        private CultureInfo _cultureToRestore;

        private ObservableCollection<RCRecalcLogDetailsViewModel> _auditLogs;
        public ObservableCollection<RCRecalcLogDetailsViewModel> AuditLogs
        {
            get { return _auditLogs; }
            set { Set(() => AuditLogs, ref _auditLogs, value); }
        }

        #endregion

        #region Commands

        private RelayCommand<VGridView> _printCommand;
        public RelayCommand<VGridView> PrintCommand
        {
            get { return _printCommand ?? (_printCommand = new RelayCommand<VGridView>(Print, CanPrint)); }
        }
        #endregion

        #region Members

        /// <summary>
        /// Grid passed to the last Print call; ExportLogsListAsync reads it to build the workbook.
        /// </summary>
        private VGridView _dataGrid = null;
        #endregion

        #region Constructor

        public RCRecalcLogsDialogViewModel()
            : base(title: "Running Cost Recalculation Logs"
                , description: "Running Cost Recalculation Logs"
                , icon: null)
        {
        }

        #endregion

        #region Base Overrides

        protected override async void Refresh(object parameter)
        {
            // Starts empty so a null parameter gives an empty id; a parameter that is not a string
            // makes the `as` cast leave the id null.
            _coyId = string.Empty;
            if (parameter != null)
            {
                _coyId = parameter as string;
            }

            AddIsBusy();
            try
            {
                // The previous token is released before a new one is made, so only the latest load
                // stays tied to the current token.
                ReleaseCurrentCancelationToken();
                System.Threading.CancellationToken cancellationToken = CreateCurrentCancelationToken();

                List<RCRecalcLogDetails> logs = await this.VMService.DataService.AccountsServiceCoreAPI.GetRcRecalcAuditLogs(_coyId, cancellationToken);

                // A null result keeps the previous list, so the print command's state does not
                // change.
                if (logs != null)
                {
                    AuditLogs = new ObservableCollection<RCRecalcLogDetailsViewModel>(logs.Select(l => new RCRecalcLogDetailsViewModel(l, this.NavigationContext)).ToList());
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            base.Refresh(parameter);
        }

        public override void RaiseCommandChanges()
        {
            // The command is created lazily, so there is nothing to notify until the getter has
            // been used.
            if (_printCommand != null)
            {
                _printCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        #endregion

        #region Methods

        private bool CanPrint(VGridView grid)
        {
            // Printing is allowed only once logs have loaded and at least one exists.
            return AuditLogs != null && AuditLogs.Any();
        }

        private async void Print(VGridView grid)
        {
            // Stored so the export, which takes no arguments, can read the grid.
            _dataGrid = grid;
            try
            {
                await ExportLogsListAsync();
            }
            catch (Exception ex)
            {
                // Any failure in the export is shown to the user as an information alert holding
                // the exception message.
                this.VMService.DialogService.AlertOnUI(MessageType.Information, ex.Message);
            }
        }

        /// <summary>
        /// XLSX export
        /// </summary>
        private async Task ExportLogsListAsync()
        {
            string fileName = string.Empty;
            // The name combines the company id, the date as day-month-year digits and the local
            // short time, so exports made at different minutes get different names.
            fileName = $"RCRecalculationLogs_{_coyId}_{DateTime.Now.ToString("ddMMyyyy")}_{DateTime.Now.ToShortTimeString()}";

            AddIsBusy();
            string filePath = null;
            try
            {
                IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
                Stream stream = new MemoryStream();
                Telerik.Windows.Documents.Spreadsheet.Model.Workbook workbook = this.CreateWorkbook(_dataGrid);
                formatProvider.Export(workbook, stream);
                // The export leaves the position at the end of the stream, so it is rewound for
                // the download service to read from the start.
                stream.Seek(0, SeekOrigin.Begin);

                ShipSureDocumentDownloadResponse shipSureDocumentDownloadResponse = new ShipSureDocumentDownloadResponse();
                shipSureDocumentDownloadResponse.ByteStream = stream;
                // The extension is the provider's first supported extension, appended to the built
                // name.
                shipSureDocumentDownloadResponse.Identifier = fileName + formatProvider.SupportedExtensions.First();
                filePath = await this.VMService.DataService.DocumentService.ProcessDocumentDownload(shipSureDocumentDownloadResponse, new EvraTo.Framework.Common.ViewModel.ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false});
            }
            finally
            {
                // Busy state is removed whether or not the export completes.
                RemoveIsBusy();
            }

            // An empty or null path skips both the success message and the opening of the file.
            if (!string.IsNullOrEmpty(filePath))
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully");
                // The saved file is started as a process from its path.
                Process.Start(filePath);
            }
        }

        /// <summary>
        /// Create the workbook from RadGridView
        /// </summary>
        /// <param name="grid"></param>
        /// <returns></returns>
        private Workbook CreateWorkbook(Telerik.Windows.Controls.RadGridView grid)
        {
            // Setup the workbook
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            // Undo history is switched off, so the many cell edits below are not recorded.
            workbook.History.IsEnabled = false;

            // Apply proper columns ordering
            IList<GridViewBoundColumnBase> columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();

            // Set column width and handle missing properties
            worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, grid.GroupDescriptors.Count, columns);

            // Setting format for the columns
            SetFormatForColumn(worksheet, columns);

            // Data rows are offset by this value plus two; it becomes 1 when a header row is
            // written, which puts the first item just below the header.
            int startRowIndex = 0;

            if (grid.ShowColumnHeaders)
            {
                this.AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, columns);
                startRowIndex = 1;
            }

            // Populate the spreadsheet
            this.AddDataRows(workbook, worksheet, startRowIndex, 0, grid.Items, columns);

            return workbook;
        }

        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            // Every exported column gets Arial at 8 points, which is about 10.67 pixels.
            ThemableFontFamily themableFontFamily = new ThemableFontFamily(new FontFamily("Arial"));

            for (int i = 0; i < columns.Count; i++)
            {
                worksheet.Columns[i].SetFontFamily(themableFontFamily);
                worksheet.Columns[i].SetFontSize(this.PointToPixelConverter(8));
                // Only the third column gets a fixed width of 500, replacing whatever the helper
                // set for it.
                if (i == 2)
                {
                    worksheet.Columns[i].SetWidth(new ColumnWidth(500, false));
                }
                // Columns hidden in the grid are still exported but hidden in the sheet.
                worksheet.Columns[i].SetHidden(!columns[i].IsVisible);

                // Set column horizontal alignment
                TextAlignment textAlignment = columns[i].TextAlignment;
                if (textAlignment == System.Windows.TextAlignment.Left)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                }
                else if (textAlignment == System.Windows.TextAlignment.Right)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                }
                else
                {
                    // Any alignment other than Left or Right, including Center and Justify, is
                    // exported as centred.
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                }
            }
        }

        /// <summary>
        /// Add header to exported document
        /// </summary>
        /// <param name="workbook"></param>
        /// <param name="worksheet"></param>
        /// <param name="numberOfGroupDescriptors"></param>
        /// <param name="columns"></param>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            // The group descriptor count that was passed in is overwritten, so headers always
            // start at column 0.
            numberOfGroupDescriptors = 0;
            // Row 2 is used because rows 0–1 hold the merged title that AddDataRows writes.
            int rowIndex = 2;
            int startColumn = numberOfGroupDescriptors;

            CellStyle headerRowStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);

            // Setup grid header row styles
            headerRowStyle = SpreadsheetHelper.SetGridHeaderRowStyle(headerRowStyle);

            for (int colIndex = 0; colIndex < columns.Count; colIndex++)
            {
                // A TextBlock header gives its Text; any other non-null header gives its
                // ToString(); a null header leaves the cell empty but still styled.
                if (columns[colIndex].Header is TextBlock)
                {
                    worksheet.Cells[rowIndex, startColumn + colIndex].SetValue((columns[colIndex].Header as TextBlock).Text);
                }
                else if (columns[colIndex].Header != null)
                {
                    worksheet.Cells[rowIndex, startColumn + colIndex].SetValue(columns[colIndex].Header.ToString());
                }

                worksheet.Cells[rowIndex, startColumn + colIndex].SetStyleName("GridHeaderRowStyle");
            }
        }

        /// <summary>
        /// Populate the worksheet with data in the grid
        /// </summary>
        /// <param name="workbook"></param>
        /// <param name="worksheet"></param>
        /// <param name="startRowIndex"></param>
        /// <param name="startColumnIndex"></param>
        /// <param name="items"></param>
        /// <param name="columns"></param>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            // The style is registered on the workbook under this name, and each data cell refers
            // to it by name.
            CellStyle dataRowStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            dataRowStyle = SpreadsheetHelper.SetGridDataRowStyle(dataRowStyle);

            // The title area covers rows 0–1 across every exported column.
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue($"RUNNING COST RECALCULATION LOGS ({_coyId})");
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            IFill fill = new PatternFill(PatternType.Solid, System.Windows.Media.Colors.White, System.Windows.Media.Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(fill);

            // The loop runs three rows past the item count so that row heights reach the last data
            // row. For example, with 5 items and headers, data goes to rows 3–7 and heights are
            // set for rows 0–7.
            for (int rowIndex = 0; rowIndex < items.Count + 3; rowIndex++)
            {
                if (rowIndex == 2)
                {
                    // The header row (row 2) is 30 points, which is 40 pixels; every other row is
                    // 20 points, about 26.67 pixels.
                    worksheet.Rows[rowIndex].SetHeight(new RowHeight(this.PointToPixelConverter(30), true));
                }
                else
                {
                    worksheet.Rows[rowIndex].SetHeight(new RowHeight(this.PointToPixelConverter(20), true));
                }
                // Indexes past the last item only get a row height, with no cells written.
                if (rowIndex >= items.Count)
                {
                    continue;
                }
                for (int colIndex = 0; colIndex < columns.Count; colIndex++)
                {
                    object value = columns[colIndex].GetValueForItem(items[rowIndex]);
                    if (value != null && value is DateTime)
                    {
                        // Date values are written as the date part alone, in the current culture's
                        // short date form.
                        value = ((DateTime)value).Date.ToShortDateString();
                    }

                    // With headers shown, startRowIndex is 1, so item 0 lands in row 3. Without
                    // headers it lands in row 2, which has the taller header height.
                    int currentRowIndex = startRowIndex + rowIndex + 2;
                    int currentColumnIndex = startColumnIndex + colIndex;
                    // Every value is written as text, so numbers are not stored as numeric cells.
                    worksheet.Cells[currentRowIndex, currentColumnIndex].SetValue(value != null ? value.ToString() : null);
                    worksheet.Cells[currentRowIndex, currentColumnIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }

        private double PointToPixelConverter(double point)
        {
            // Converts points to pixels at 0.75 points per pixel, which is 96 DPI. For example, 8
            // gives about 10.67 and 30 gives 40.
            return point / 0.75f;
        }
        #endregion

        #region Cleenup

        public override void Cleanup()
        {
            if (_auditLogs != null)
            {
                // The list is cleared before the reference is dropped, so any binding that still
                // holds the collection sees it empty.
                _auditLogs.Clear();
                _auditLogs = null;
            }

            // Drops the command; the getter would create a new one if it were read again.
            _printCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
