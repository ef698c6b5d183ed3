/*
 * Exports the list of vessels that read a document-manager file to Excel, and shows that list in a
 * tab. The tab loads its list the first time it is selected, using the DmfId of the shared request
 * object. A XAML attached property puts the view's grid into a static field, and the export path
 * reads that field. Export switches the thread culture to the grid's language and asks for a
 * target path. It then rebuilds the grid's bound columns and items as an xlsx workbook, restores
 * the culture and opens the saved file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using GalaSoft.MvvmLight.Command;

using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;

using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.DocumentManager.Data;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.FileProperty
{
    public class FileReadByVesselsTabViewModel : TabItemViewModel
    {
        #region Fields

        /// <summary>
        /// Attached property registered under the name "DataGrid", so XAML reaches it through the
        /// GetDataGrid/SetDataGrid pair below; its change callback is what fills the static
        /// DataGrid field.
        /// </summary>
        public static readonly DependencyProperty VGridViewProperty
          = DependencyProperty.RegisterAttached("DataGrid", typeof(VGridView), typeof(FileReadByVesselsTabViewModel), new FrameworkPropertyMetadata(OnDataGridChanged));

        /// <summary>
        /// Static, so it is shared by every instance of this view model; whichever element last had
        /// the attached property set decides which grid every export reads.
        /// </summary>
        public static VGridView DataGrid = null;

        /// <summary>
        /// Holds the thread culture that SetCulture replaced; it stays null when no switch
        /// happened, which tells RestoreCulture to do nothing.
        /// </summary>
        private CultureInfo _cultureToRestore;

        private DocumentManagerFileDetailRequestViewModel _sharedObject;

        private DocumentManagerReadFilesCollection _readFilesList;

        private RelayCommand _exportToExcelCommand;

        #endregion Fields

        #region Properties

        public DocumentManagerFileDetailRequestViewModel SharedObject
        {
            get
            {
                return _sharedObject;
            }
            set
            {
                Set(() => SharedObject, ref _sharedObject, value);
            }
        }

        public DocumentManagerReadFilesCollection ReadFilesList
        {
            get
            {
                return _readFilesList;
            }
            set
            {
                Set(() => ReadFilesList, ref _readFilesList, value);
            }
        }

        public RelayCommand ExportToExcelCommand
        {
            // Created on first access and reused afterwards, so bindings always see the same
            // command instance.
            get { return _exportToExcelCommand ?? (_exportToExcelCommand = new RelayCommand(ExportToExcel)); }
        }

        #endregion Properties

        #region Methods

        public static void OnDataGridChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Stores the element that carries the attached property, not the new value; if that
            // element is not a VGridView, the field becomes null.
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

        public FileReadByVesselsTabViewModel(INavigationContext context, DocumentManagerFileDetailRequestViewModel sharedObject)
            : base(context, "READ BY VESSEL", true, false)
        {
            SharedObject = sharedObject;
        }

        /// <summary>
        /// Builds a request for the shared object's DmfId, replaces ReadFilesList with a new
        /// collection for it and refreshes that collection.
        /// </summary>
        private void GetReadFilesByIdAsync()
        {
            DocumentManagerReadFileRequest readFileRequestParams = new DocumentManagerReadFileRequest
            {
                DmfId = SharedObject.DmfId
            };

            ReadFilesList = new DocumentManagerReadFilesCollection(NavigationContext, readFileRequestParams, true);
            ReadFilesList.Refresh();
        }

        /// <summary>Loads the read-by-vessel list the first time this tab is selected.</summary>
        protected override void OnSelected()
        {
            // Loads only once: after the first load ReadFilesList is no longer null, so later
            // selections keep the existing list.
            if (SharedObject != null && ReadFilesList == null)
            {
                GetReadFilesByIdAsync();
            }
        }

        private void ExportToExcel()
        {
            // Runs before the file name is built, so the short date in the name uses the grid's
            // culture when a switch takes place.
            SetCulture();

            IWorkbookFormatProvider provider = new XlsxFormatProvider();
            System.Windows.Forms.SaveFileDialog saveDialog = new System.Windows.Forms.SaveFileDialog();
            // The file name is passed as a format argument, and slashes in the date are replaced
            // with dashes. Time parts are not padded, so 09:05:03 becomes "9-5-3".
            saveDialog.FileName = string.Format("{0}(Read By Vessel) - View Logs_{1} {2}-{3}-{4}", SharedObject.DmfFileName, DateTime.Now.ToShortDateString().Replace('/', '-').Replace('\\', '-'), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            // The null format argument renders as an empty string, so the filter reads " Excel
            // Files|*" followed by the provider's first supported extension.
            saveDialog.Filter = string.Format("{0} Excel Files|*{1}", null, provider.SupportedExtensions.First());
            // Any result other than Cancel counts as a confirmed path; the workbook is built only
            // after the stream is open.
            if (saveDialog.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
            {
                using (Stream stream = saveDialog.OpenFile())
                {
                    Workbook workbook = CreateWorkbook(DataGrid);
                    provider.Export(workbook, stream);
                }
            }
            else
            {
                // Clearing the name on cancel makes the check below skip both the alert and the
                // attempt to open the file.
                saveDialog.FileName = string.Empty;
            }

            // Restoring the culture here, before the alert, means the UI message runs under the
            // user's own culture again.
            RestoreCulture();

            if (saveDialog != null && !string.IsNullOrEmpty(saveDialog.FileName))
            {
                this.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Info, "Data exported succesfully");
                // Opens the saved workbook with whatever application the shell links to its
                // extension.
                Process.Start(saveDialog.FileName);
            }
        }

        private Workbook CreateWorkbook(RadGridView grid)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            // Turning off undo history stops the workbook from recording every cell edit made
            // while it is built.
            workbook.History.IsEnabled = false;
            // Ordering by DisplayIndex makes the sheet follow the on-screen column order, even if
            // the user reordered columns; unbound columns are left out.
            IList<GridViewBoundColumnBase> columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();
            // The column named GridViewColumnLogID is dropped before widths, formats and cells are
            // set, so every later index lines up with the remaining columns.
            columns.RemoveAll(x => x.Name.Equals("GridViewColumnLogID"));
            worksheet = SpreadsheetHelper.AddImageHeader(worksheet, columns.Count);
            worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, grid.GroupDescriptors.Count, columns);
            worksheet = SetFormatForColumn(worksheet, columns);

            int currentRow = 4;

            //Add grid data.
            SetHeaders(worksheet, grid.Items.Count);
            // Layout with 0-based rows: 4 holds the file name and 8 the counted title. Data starts
            // at 7 when column headers are hidden, or at 10 after the header row at 9.
            currentRow = 7;
            if (grid.ShowColumnHeaders)
            {
                currentRow = 9;
                AddHeaderRow(workbook, worksheet, currentRow, columns);
                currentRow = 10;
            }

            // Items come from grid.Items, so the export holds whatever rows the grid currently
            // exposes.
            AddDataRows(workbook, worksheet, currentRow, 0, grid.Items, columns);

            return workbook;
        }

        private void SetHeaders(Worksheet worksheet, int count)
        {
            // Heights are given in points and converted; for example 20.75 points becomes about
            // 27.67 pixel units, and 15 becomes exactly 20.
            worksheet.Rows[4].SetHeight(new RowHeight(PointToPixelConverter(20.75), true));
            worksheet.Rows[5].SetHeight(new RowHeight(PointToPixelConverter(20.75), true));
            worksheet.Rows[6].SetHeight(new RowHeight(PointToPixelConverter(15), true));
            worksheet.Rows[7].SetHeight(new RowHeight(PointToPixelConverter(15.75), true));
            worksheet.Rows[8].SetHeight(new RowHeight(PointToPixelConverter(20.75), true));
            worksheet.Rows[9].SetHeight(new RowHeight(PointToPixelConverter(35.5), true));

            if (SharedObject != null)
            {
                // The file-name line is written only when a shared object exists; the title row
                // below is written either way.
                worksheet.Cells[new CellIndex(4, 0)].SetValue("File Name: ");
                worksheet.Cells[new CellIndex(4, 0)].SetFontSize(PointToPixelConverter(11));

                // Columns 1 to 10 of row 4 are merged into one cell, so a long file name plus its
                // type extension fits on a single line.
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
            // The count is the number of grid items passed in, so a grid with 12 rows gives the
            // title "Read By Vessel (12)".
            var obj = "Read By Vessel (" + count.ToString() + ")";
            worksheet.Cells[new CellIndex(8, 0), new CellIndex(8, 3)].SetValue(obj);
            worksheet.Cells[new CellIndex(8, 0), new CellIndex(8, 3)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(8, 0), new CellIndex(8, 3)].SetHorizontalAlignment(RadHorizontalAlignment.Left);
        }

        public Worksheet SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            // Column-wide settings apply to every cell in the column, so headers and data written
            // later inherit the Arial font, text format and wrapping.
            var fontArial = new ThemableFontFamily(new FontFamily("Arial"));
            for (int columnindex = 0; columnindex < columns.Count; columnindex++)
            {
                worksheet.Columns[columnindex].SetFontFamily(fontArial);
                // The "@" text format stops Excel from reading values written as strings as
                // numbers or dates.
                worksheet.Columns[columnindex].SetFormat(new CellValueFormat("@"));
                worksheet.Columns[columnindex].SetIsWrapped(true);
                worksheet.Columns[columnindex].SetFontSize(PointToPixelConverter(8));
                // Left and Right alignments are kept as they are; every other TextAlignment value,
                // Justify included, becomes centered.
                var alignment = columns[columnindex].TextAlignment;
                if (alignment == TextAlignment.Left)
                    worksheet.Columns[columnindex].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                else if (alignment == TextAlignment.Right)
                    worksheet.Columns[columnindex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                else
                    worksheet.Columns[columnindex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            }
            return worksheet;
        }

        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            // Each data cell takes this named style by name instead of having its formatting set
            // one property at a time.
            CellStyle gridDataRowStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            gridDataRowStyle = SpreadsheetHelper.SetGridDataRowStyle(gridDataRowStyle);
            for (int rowIndex = 0; rowIndex < items.Count; rowIndex++)
            {
                int currentRow = startRowIndex + rowIndex;
                worksheet.Rows[currentRow].SetHeight(new RowHeight(PointToPixelConverter(20), true));

                for (int columnIndex = 0; columnIndex < columns.Count; columnIndex++)
                {
                    // GetValueForItem takes each value through the column's binding; ToString then
                    // formats it under the culture SetCulture applied, and a null becomes an empty
                    // cell.
                    object value = columns[columnIndex].GetValueForItem(items[rowIndex]);
                    int currentCell = startColumnIndex + columnIndex;
                    worksheet.Cells[currentRow, currentCell].SetValue(value != null ? value.ToString() : string.Empty);
                    worksheet.Cells[currentRow, currentCell].SetStyleName("GridDataRowStyle");
                }
            }
        }

        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int rowindex, IList<GridViewBoundColumnBase> columns)
        {
            int currentCell = 0;
            // 30.75 points converts to 41 pixel units, which leaves room for wrapped header text.
            worksheet.Rows[rowindex].SetHeight(new RowHeight(PointToPixelConverter(30.75), true));
            CellStyle gridHeaderRowStyle;

            // The style is reused when it already exists, so calling this twice on one workbook
            // does not try to add the same style name again.
            if (!workbook.Styles.Contains("GridHeaderRowStyle"))
            {
                gridHeaderRowStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            }
            else
            {
                gridHeaderRowStyle = workbook.Styles.GetByName("GridHeaderRowStyle");
            }

            gridHeaderRowStyle = SpreadsheetHelper.SetGridHeaderRowStyle(gridHeaderRowStyle);

            for (int columnsIndex = 0; columnsIndex < columns.Count; columnsIndex++)
            {
                // A TextBlock header would give its type name from ToString, so its Text is read
                // instead; any other header goes through ToString.
                if (columns[columnsIndex].Header is TextBlock)
                {
                    worksheet.Cells[rowindex, currentCell + columnsIndex].SetValue((columns[columnsIndex].Header as TextBlock).Text);
                }
                else
                {
                    worksheet.Cells[rowindex, currentCell + columnsIndex].SetValue((columns[columnsIndex].Header).ToString());
                }

                worksheet.Cells[rowindex, currentCell + columnsIndex].SetStyleName("GridHeaderRowStyle");
            }
        }

        private double PointToPixelConverter(double point)
        {
            // A point is 1/72 inch and a 96-DPI pixel is 1/96 inch, so pixels equal points divided
            // by 0.75; for example 11 points becomes about 14.67.
            double pixel = point / 0.75;
            return pixel;
        }

        private void SetCulture()
        {
            // The culture is switched only when the grid is set to honour its localization
            // language; otherwise the thread keeps its current culture.
            if (DataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo cultureToApply = DataGrid.Language.GetSpecificCulture();

                // Names are compared case-insensitively, and the current culture is saved only on
                // a real change, so RestoreCulture knows whether it has anything to undo.
                if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name, cultureToApply.Name, StringComparison.OrdinalIgnoreCase))
                {
                    this._cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = cultureToApply;
                }
            }
        }

        private void RestoreCulture()
        {
            // Clearing the field after restoring keeps a second call from setting the culture
            // again.
            if (this._cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = this._cultureToRestore;
                this._cultureToRestore = null;
            }
        }

        #endregion Methods

        #region Overrides TabBaseViewModel

        /// <summary>Override and make sure the viewmodel will be deattached from everything.</summary>
        public override void Cleanup()
        {
            // Cleans up the collection and nulls the field directly, so a later OnSelected would
            // build a new list rather than reuse the discarded one.
            if (_readFilesList != null)
            {
                _readFilesList.Cleanup();
                _readFilesList = null;
            }

            base.Cleanup();
        }

        #endregion Overrides TabBaseViewModel
    }
}
