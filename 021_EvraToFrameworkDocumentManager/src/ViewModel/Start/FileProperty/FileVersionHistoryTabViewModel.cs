/*
 * Shows a file's version history in a tab and exports the grid bound to it as an Excel workbook.
 * Selecting the tab loads the history once through the document-manager API into VersionHistory.
 * Export reads from the static DataGrid, which an attached property fills in from XAML, rather
 * than from VersionHistory. It switches the thread culture to the grid's language, asks for a
 * target path and builds a workbook (title rows, an optional header row, one row per grid item).
 * It then writes the workbook as XLSX, restores the culture and opens the saved file.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Spreadsheet;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.FileProperty
{
    public class FileVersionHistoryTabViewModel : TabItemViewModel
    {

        #region Private Properties
        /// <summary>
        /// Culture that was current before SetCulture changed it; it stays null when no change was
        /// made, which is what makes RestoreCulture do nothing.
        /// </summary>
        private CultureInfo _cultureToRestore;
        #endregion
        #region Public Properties

        /// <summary>
        /// File whose history is shown: its DmfId keys the API call, and its name and type fill the
        /// suggested export name and the sheet's file-name line.
        /// </summary>
        private DocumentManagerFileDetailRequestViewModel _sharedObject;
        public DocumentManagerFileDetailRequestViewModel SharedObject
        {
            get { return _sharedObject; }
            set { Set(() => SharedObject, ref _sharedObject, value); }
        }

        /// <summary>
        /// Null until the first load finishes, which is how OnSelected tells that the history still
        /// has to be fetched.
        /// </summary>
        private List<DocumentManagerFileCommentRequestViewModel> _versionHistory;
        public List<DocumentManagerFileCommentRequestViewModel> VersionHistory
        {
            get { return _versionHistory; }
            set { Set(() => VersionHistory, ref _versionHistory, value); }
        }

        #endregion
        #region Constructor
        public FileVersionHistoryTabViewModel(INavigationContext context, DocumentManagerFileDetailRequestViewModel sharedData) : base(context, "VERSION HISTORY")
        {
            SharedObject = sharedData;
        }
        #endregion
        #region Command
        private RelayCommand _exportToExcelCommand;
        public RelayCommand ExportToExcelCommand
        {
            // Created on first access and then reused, so every binding gets the same command
            // instance.
            get { return _exportToExcelCommand ?? (_exportToExcelCommand = new RelayCommand(ExportToExcel)); }
        }
        #endregion
        #region Protected Methods
        /// <summary>
        /// Loads only on the first selection, or again after Cleanup has nulled the list; the task
        /// is not awaited, so the tab appears at once while the busy indicator runs.
        /// </summary>
        protected override void OnSelected()
        {
            if (SharedObject != null && VersionHistory == null)
            {
                _ = GetFileVersionHistoryAsync();
            }
        }
        #endregion
        #region Private Methods
        private async Task GetFileVersionHistoryAsync()
        {
            // Paired with RemoveIsBusy in the finally block, so the indicator is cleared even when
            // the call throws.
            AddIsBusy();
            // The previous token is released before a new one is created, and the new token is the
            // one passed to the API call.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            List<DocumentManagerFileCommentRequest> result = null;
            // Any exception, cancellation included, leaves result null, so the tab ends up with an
            // empty list instead of staying unloaded.
            try
            {
                result = await VMService.DataService.DocumentManagerAPI.GetFileVersionHistory(SharedObject.DmfId, token);
            }
            catch (Exception)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // A non-null result is wrapped item by item in view models and null gives an empty
            // list, so VersionHistory is non-null after every load and OnSelected will not fetch
            // again.
            if (result != null)
            {

                VersionHistory = new List<DocumentManagerFileCommentRequestViewModel>(result.Select(x => new DocumentManagerFileCommentRequestViewModel(x, this.NavigationContext, false)));
            }
            else
            {
                VersionHistory = new List<DocumentManagerFileCommentRequestViewModel>();
            }
        }
        private void ExportToExcel()
        {
            // Switched first so that the date in the suggested file name and every cell value
            // converted with ToString during export follow the grid's culture.
            SetCulture();
            var provider = new Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx.XlsxFormatProvider();
            // The suggested name is the file name plus "(File Versions) - View Logs_", then the
            // short date with slashes turned into dashes, then hour-minute-second without padding,
            // so 9:05:07 gives "9-5-7". The filter uses the first extension the XLSX provider
            // reports.
            System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog
            {
                FileName = string.Format("{0}(File Versions) - View Logs_{1} {2}-{3}-{4}", SharedObject.DmfFileName, DateTime.Now.ToShortDateString().Replace('/', '-'), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second),
                Filter = string.Format("{0} Excel Files|*{1}", null, provider.SupportedExtensions.First())
            };

            // Any result other than Cancel counts as confirmation; the stream from OpenFile is
            // disposed after Export has written the workbook into it.
            if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
            {
                using (Stream stream = dialog.OpenFile())
                {
                    Workbook workbook = CreateWorkbook(DataGrid);
                    provider.Export(workbook, stream);
                }
            }
            else
            {
                // Clearing the name on cancel is what skips the success alert and the file launch
                // below.
                dialog.FileName = string.Empty;
            }
            RestoreCulture();

            if (dialog != null && !string.IsNullOrEmpty(dialog.FileName))
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Data exported succesfully");
                // Process.Start with a file path opens the file in the application associated with
                // its extension.
                Process.Start(dialog.FileName);
            }
        }

        /// <summary>
        /// Exports the grid's bound columns in on-screen order (DisplayIndex), minus the one named
        /// GridViewAgentDetails. This one list drives widths, formats, headers and data, so sheet
        /// column i always matches the i-th entry.
        /// </summary>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();

            // Turning off the workbook's undo history stops it recording a step for every cell
            // written below.
            workbook.History.IsEnabled = false;

            IList<GridViewBoundColumnBase> columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();
            columns.RemoveAll(x => x.Name.Equals("GridViewAgentDetails"));

            // Add Image Header
            worksheet = SpreadsheetHelper.AddImageHeader(worksheet, columns.Count);

            // Set Width For Columns
            worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, grid.GroupDescriptors.Count, columns);

            // Set Format For Columns
            worksheet = SetFormatForColumn(worksheet, columns);

            int start = 4;
            // The title count is grid.Items.Count, the number of rows the grid currently holds.
            SetHeaders(worksheet, grid.Items.Count);

            // With column headers shown, the header row is row 9 and data starts at row 10;
            // otherwise data starts at row 7.
            start = 7;
            if (grid.ShowColumnHeaders)
            {
                start = 9;
                this.AddHeaderRow(workbook, worksheet, start, columns);
                start = 10;
            }

            this.AddDataRows(workbook, worksheet, start, 0, grid.Items, columns);


            return workbook;
        }

        /// <summary>
        /// Row heights are given in points and converted, so 20.75 pt / 0.75 is about 27.67 px. The
        /// file-name line (A5, with the merged B5:K5 holding name and type joined) is written only
        /// when SharedObject is set. The "File Versions (n)" title in the merged A9:D9 is always
        /// written.
        /// </summary>
        private void SetHeaders(Worksheet worksheet, int count)
        {
            worksheet.Rows[4].SetHeight(new Telerik.Windows.Documents.Spreadsheet.Model.RowHeight(PointToPixelConverter(20.75), true));
            worksheet.Rows[5].SetHeight(new Telerik.Windows.Documents.Spreadsheet.Model.RowHeight(PointToPixelConverter(20.75), true));
            worksheet.Rows[6].SetHeight(new Telerik.Windows.Documents.Spreadsheet.Model.RowHeight(PointToPixelConverter(15), true));
            worksheet.Rows[7].SetHeight(new Telerik.Windows.Documents.Spreadsheet.Model.RowHeight(PointToPixelConverter(15.75), true));
            worksheet.Rows[8].SetHeight(new Telerik.Windows.Documents.Spreadsheet.Model.RowHeight(PointToPixelConverter(20.75), true));
            worksheet.Rows[9].SetHeight(new Telerik.Windows.Documents.Spreadsheet.Model.RowHeight(PointToPixelConverter(35.5), true));

            if (SharedObject != null)
            {
                worksheet.Cells[new CellIndex(4, 0)].SetValue("File Name: ");
                worksheet.Cells[new CellIndex(4, 0)].SetFontSize(PointToPixelConverter(11));
                worksheet.Cells[new CellIndex(4, 1), new CellIndex(4, 10)].Merge();
                worksheet.Cells[new CellIndex(4, 1), new CellIndex(4, 10)].SetFontSize(PointToPixelConverter(11));
                worksheet.Cells[new CellIndex(4, 1), new CellIndex(4, 10)].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                worksheet.Cells[new CellIndex(4, 1), new CellIndex(4, 10)].SetValue(SharedObject.DmfFileName + SharedObject.DmfFileType);
            }

            worksheet.Cells[new CellIndex(5, 0), new CellIndex(5, 2)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(5, 2)].SetHorizontalAlignment(RadHorizontalAlignment.Left);



            worksheet.Cells[new CellIndex(8, 0), new CellIndex(8, 3)].Merge();
            worksheet.Cells[new CellIndex(8, 0), new CellIndex(8, 3)].SetIsBold(true);
            worksheet.Cells[new CellIndex(8, 0), new CellIndex(8, 3)].SetFontSize(PointToPixelConverter(13));
            var data = "File Versions (" + count.ToString() + ")";
            worksheet.Cells[new CellIndex(8, 0), new CellIndex(8, 3)].SetValue(data);
            worksheet.Cells[new CellIndex(8, 0), new CellIndex(8, 3)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(8, 0), new CellIndex(8, 3)].SetHorizontalAlignment(RadHorizontalAlignment.Left);
        }

        /// <summary>
        /// Formats the first columns.Count sheet columns as Arial 8 pt (about 10.67 px), wrapped,
        /// with the "@" text format, so Excel keeps values as text instead of reading them as
        /// numbers or dates. The grid's Left and Right alignments carry over, and any other
        /// alignment becomes centred.
        /// </summary>
        public Worksheet SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            ThemableFontFamily fontFamily = new ThemableFontFamily(new System.Windows.Media.FontFamily("Arial"));
            for (int i = 0; i < columns.Count; i++)
            {
                worksheet.Columns[i].SetFontFamily(fontFamily);
                worksheet.Columns[i].SetFormat(new CellValueFormat("@"));
                worksheet.Columns[i].SetIsWrapped(true);
                worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));

                TextAlignment alignment = columns[i].TextAlignment;
                if (alignment == TextAlignment.Left)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                }
                else if (alignment == TextAlignment.Right)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                }
                else
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                }
            }

            return worksheet;
        }

        /// <summary>
        /// Writes one row per item, 20 pt high, from startRowIndex. Each cell gets the column's
        /// value for that item as a string, with null as empty, plus GridDataRowStyle, which is
        /// added once per call and then set up by SpreadsheetHelper.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex,
            int startColumnIndex, System.Collections.IList items, IList<GridViewBoundColumnBase> columns)
        {
            CellStyle gridDataRowStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            gridDataRowStyle = SpreadsheetHelper.SetGridDataRowStyle(gridDataRowStyle);



            for (int i = 0; i < items.Count; i++)
            {
                int rowIndex = startRowIndex + i;
                worksheet.Rows[rowIndex].SetHeight(new Telerik.Windows.Documents.Spreadsheet.Model.RowHeight(PointToPixelConverter(20), true));
                for (int j = 0; j < columns.Count; j++)
                {
                    object value = columns[j].GetValueForItem(items[i]);
                    int columnIndex = startColumnIndex + j;
                    worksheet.Cells[rowIndex, columnIndex].SetValue(value != null ? value.ToString() : string.Empty);
                    worksheet.Cells[rowIndex, columnIndex].SetStyleName("GridDataRowStyle");

                }
            }

        }

        /// <summary>
        /// Writes the header row at rowindex, 30.75 pt high. The header style is created only when
        /// the workbook lacks it and is reused otherwise; either way it is set up again. A
        /// TextBlock header gives its Text, and any other header gives its ToString value.
        /// </summary>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int rowindex, IList<GridViewBoundColumnBase> columns)
        {
            int columnStartindex = 0;
            worksheet.Rows[rowindex].SetHeight(new Telerik.Windows.Documents.Spreadsheet.Model.RowHeight(PointToPixelConverter(30.75), true));
            CellStyle gridHeaderRowStyle;
            if (!workbook.Styles.Contains("GridHeaderRowStyle"))
            {
                gridHeaderRowStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            }
            else
            {
                gridHeaderRowStyle = workbook.Styles.GetByName("GridHeaderRowStyle");
            }

            gridHeaderRowStyle = SpreadsheetHelper.SetGridHeaderRowStyle(gridHeaderRowStyle);
            for (int i = 0; i < columns.Count; i++)
            {

                if (columns[i].Header is System.Windows.Controls.TextBlock)
                {
                    worksheet.Cells[rowindex, columnStartindex + i].SetValue((columns[i].Header as System.Windows.Controls.TextBlock).Text);
                }
                else
                {
                    worksheet.Cells[rowindex, columnStartindex + i].SetValue(columns[i].Header.ToString());
                }

                worksheet.Cells[rowindex, columnStartindex + i].SetStyleName("GridHeaderRowStyle");
            }

        }

        /// <summary>
        /// Converts points to pixels at 96 DPI, where one pixel is 0.75 pt; for example 12 pt gives
        /// 16 px.
        /// </summary>
        private double PointToPixelConverter(double point)
        {
            var pixel = (point / 0.75);
            return pixel;
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Acts only when the grid respects its localization language and that language's specific
        /// culture differs by name, ignoring case, from the current one; only then is the old
        /// culture saved for RestoreCulture.
        /// </summary>
        private void SetCulture()
        {
            if (DataGrid.IsLocalizationLanguageRespected)
            {
                var culture = DataGrid.Language.GetSpecificCulture();

                if (!String.Equals(Thread.CurrentThread.CurrentCulture.Name, culture.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = culture;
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

        /// <summary>
        /// Empties and drops the list through the backing field, so no change notification is
        /// raised; a later OnSelected then fetches the history again.
        /// </summary>
        public override void Cleanup()
        {
            if (_versionHistory != null)
            {
                _versionHistory.Clear();
                _versionHistory = null;
            }

            base.Cleanup();
        }
        #endregion
        #region XAML Internal Public VGridView
        /// <summary>
        /// Static, so all instances share the grid attached most recently, and export reads its
        /// columns and items from that grid, not from VersionHistory.
        /// </summary>
        public static VGridView DataGrid = null;

        public static readonly DependencyProperty VGridViewProperty =
            DependencyProperty.RegisterAttached("DataGrid", typeof(VGridView), typeof(FileVersionHistoryTabViewModel),
            new FrameworkPropertyMetadata(OnDataGridChanged));

        /// <summary>
        /// The field is set from the element the property is attached to, not from the new value,
        /// so attaching the property to the grid itself is what registers that grid; a d that is
        /// not a VGridView sets the field to null.
        /// </summary>
        public static void OnDataGridChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DataGrid = d as VGridView;
        }

        public static void SetDataGrid(DependencyObject d, VGridView value)
        {
            d.SetValue(VGridViewProperty, value);
        }

        public static VGridView GetDataGrid(DependencyObject element)
        {
            return (VGridView)element.GetValue(VGridViewProperty);
        }
        #endregion
    }
}
