using GalaSoft.MvvmLight.Command;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.DocumentManager.Data;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.FileProperty
{
    public class FileUnReadByVesselsTabViewModel : TabItemViewModel
    {
        #region Fields
        CultureInfo _cultureToRestore;
        DocumentManagerFileDetailRequestViewModel _sharedObject;
        DocumentManagerReadFilesCollection _unreadFilesList;
        RelayCommand _exportToExcelCommand;
        /// <summary>
        /// This static grid is shared by every instance of this tab. It holds whichever grid most
        /// recently set the attached property, and both export and the culture switch read it.
        /// </summary>
        public static VGridView DataGrid = null;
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
        public DocumentManagerReadFilesCollection UnReadFilesList
        {
            get
            {
                return _unreadFilesList;
            }
            set
            {
                Set(() => UnReadFilesList, ref _unreadFilesList, value);
            }
        }

        /// <summary>
        /// The command is created on first access and reused afterwards.
        /// </summary>
        public RelayCommand ExportToExcelCommand => _exportToExcelCommand ?? (_exportToExcelCommand = new RelayCommand(ExportToExcel));
        #endregion
        public static readonly DependencyProperty VGridViewProperty = DependencyProperty.RegisterAttached("DataGrid", typeof(VGridView), typeof(FileUnReadByVesselsTabViewModel), new FrameworkPropertyMetadata(new PropertyChangedCallback(OnDataGridChanged)));
        /// <summary>
        /// Handles DataGrid changed event
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnDataGridChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The attached property is set on the grid itself, so the grid is the dependency
            // object here, not the new value.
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

        public FileUnReadByVesselsTabViewModel(INavigationContext context, DocumentManagerFileDetailRequestViewModel sharedObject)
         : base(context, "UNREAD BY VESSEL", true, false)
        {
            this.SharedObject = sharedObject;
        }


        /// <summary>
        /// When tab is selected - execute GetUnReadFilesByIdAsync method to get latest data.
        /// </summary>
        protected override void OnSelected()
        {
            // A null list means nothing has been loaded yet. After the first load, selecting the
            // tab again reuses the list until Cleanup clears it.
            if (this.SharedObject != null && this.UnReadFilesList == null)
            {
                //Once data is loaded, no need to retrieve data again. Use cached data.
                GetUnReadFilesByIdAsync();
            }
        }

        #region Methods- public
        private void GetUnReadFilesByIdAsync()
        {
            var request = new DocumentManagerReadFileRequest
            {
                DmfId = this.SharedObject.DmfId
            };
            // The new collection replaces the property before Refresh, so bindings point at it
            // while it fills.
            this.UnReadFilesList = new DocumentManagerReadFilesCollection(this.NavigationContext, request, false);
            this.UnReadFilesList.Refresh();
        }
        #endregion

        #region Methods

        private void ExportToExcel()
        {
            //Get Culture
            SetCulture();
            Telerik.Windows.Documents.Spreadsheet.FormatProviders.IWorkbookFormatProvider provider = new Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx.XlsxFormatProvider();
            System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
            // The name is built after SetCulture, so the short date follows the export culture.
            // The result is the file name, the fixed suffix, the date, then hour-minute-second
            // without zero padding, such as 9-5-3. Slashes in the date are replaced with dashes.
            dialog.FileName = string.Format("{0}(Unread By Vessel) - View Logs_{1} {2}-{3}-{4}", this.SharedObject.DmfFileName, DateTime.Now.ToShortDateString().Replace('/', '-').Replace('\\', '-'), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            // A null argument formats as empty text, so the filter reads " Excel Files|*" followed
            // by the provider's first extension.
            dialog.Filter = string.Format("{0} Excel Files|*{1}", (char?)null, provider.SupportedExtensions.First());
            System.Windows.Forms.DialogResult resultExportFiledialog = System.Windows.Forms.DialogResult.Cancel;
            resultExportFiledialog = dialog.ShowDialog();
            if (resultExportFiledialog != System.Windows.Forms.DialogResult.Cancel)
            {
                // The dialog creates or truncates the chosen file, and the using block closes it
                // after export.
                using (Stream stream = dialog.OpenFile())
                {
                    Workbook book = this.CreateWorkbook(DataGrid);
                    provider.Export(book, stream);
                }
            }
            else
            {
                // Clearing the name on cancel makes the check below skip the success alert and the
                // file launch.
                dialog.FileName = string.Empty;
            }
            // The culture is put back after the dialog and the export, whether the user saved or
            // cancelled.
            RestoreCulture();
            if (dialog != null && !string.IsNullOrEmpty(dialog.FileName))
            {
                this.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, "Data exported succesfully");
                // The saved file opens in whatever application is associated with its extension.
                Process.Start(dialog.FileName);

            }
        }
        private Workbook CreateWorkbook(RadGridView grid)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            // Undo history is not needed for a generated file, so edits are not recorded.
            workbook.History.IsEnabled = false;


            // Only bound columns can supply a cell value, and ordering by DisplayIndex makes the
            // sheet columns follow the on-screen order rather than the declaration order.
            IList<GridViewBoundColumnBase> columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();

            worksheet = Framework.Resource.Helpers.SpreadsheetHelper.AddImageHeader(worksheet, columns.Count);
            worksheet = Framework.Resource.Helpers.SpreadsheetHelper.SetWidthOfColumns(worksheet, grid.GroupDescriptors.Count, columns);
            worksheet = this.SetFormatForColumn(worksheet, columns);
            int rowIndex = 4;

            // The caption count is the number of items in the grid, so an empty grid exports
            // "Unread By Vessel (0)".
            this.SetHeaders(worksheet, grid.Items.Count);
            //Increment
            rowIndex = 7;
            if (grid.ShowColumnHeaders)
            {
                //Increment
                rowIndex = 9;
                // add header row
                this.AddHeaderRow(workbook, worksheet, rowIndex, columns);
                rowIndex++;
            }

            // add data rows
            this.AddDataRows(workbook, worksheet, rowIndex, 0, grid.Items, columns);


            return workbook;
        }
        private void SetHeaders(Worksheet worksheet, int count)
        {

            worksheet.Rows[4].SetHeight(new RowHeight(this.PointToPixelConverter(20.75), true));
            worksheet.Rows[5].SetHeight(new RowHeight(this.PointToPixelConverter(20.75), true));
            worksheet.Rows[6].SetHeight(new RowHeight(this.PointToPixelConverter(15), true));
            worksheet.Rows[7].SetHeight(new RowHeight(this.PointToPixelConverter(15.75), true));
            worksheet.Rows[8].SetHeight(new RowHeight(this.PointToPixelConverter(20.75), true));
            worksheet.Rows[9].SetHeight(new RowHeight(this.PointToPixelConverter(35.50), true));


            if (this.SharedObject != null)
            {
                worksheet.Cells[new CellIndex(4, 0)].SetValue("File Name: ");
                worksheet.Cells[new CellIndex(4, 0)].SetFontSize(PointToPixelConverter(11));
                worksheet.Cells[new CellIndex(4, 1), new CellIndex(4, 10)].Merge();
                worksheet.Cells[new CellIndex(4, 1), new CellIndex(4, 10)].SetFontSize(PointToPixelConverter(11));
                worksheet.Cells[new CellIndex(4, 1), new CellIndex(4, 10)].SetHorizontalAlignment(Telerik.Windows.Documents.Spreadsheet.Model.RadHorizontalAlignment.Left);
                worksheet.Cells[new CellIndex(4, 1), new CellIndex(4, 10)].SetValue(this.SharedObject.DmfFileName + this.SharedObject.DmfFileType);
            }
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(5, 2)].SetVerticalAlignment(Telerik.Windows.Documents.Spreadsheet.Model.RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(5, 2)].SetHorizontalAlignment(Telerik.Windows.Documents.Spreadsheet.Model.RadHorizontalAlignment.Center);
            worksheet.Cells[new CellIndex(8, 0), new CellIndex(8, 3)].Merge();
            worksheet.Cells[new CellIndex(8, 0), new CellIndex(8, 3)].SetIsBold(true);
            worksheet.Cells[new CellIndex(8, 0), new CellIndex(8, 3)].SetFontSize(PointToPixelConverter(13));
            string caption = "Unread By Vessel (" + count.ToString() + ")";
            worksheet.Cells[new CellIndex(8, 0), new CellIndex(8, 3)].SetValue(caption);
            worksheet.Cells[new CellIndex(8, 0), new CellIndex(8, 3)].SetVerticalAlignment(Telerik.Windows.Documents.Spreadsheet.Model.RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(8, 0), new CellIndex(8, 3)].SetHorizontalAlignment(Telerik.Windows.Documents.Spreadsheet.Model.RadHorizontalAlignment.Left);

        }
        public Worksheet SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            ThemableFontFamily fontFamilyArial = new ThemableFontFamily(new System.Windows.Media.FontFamily("Arial"));
            for (int i = 0; i < columns.Count; i++)
            {
                worksheet.Columns[i].SetFontFamily(fontFamilyArial);
                // The "@" format marks the columns as text, which matches the data being written
                // as strings.
                worksheet.Columns[i].SetFormat(new CellValueFormat("@"));
                worksheet.Columns[i].SetIsWrapped(true);
                worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));
                TextAlignment txtAlignment = columns[i].TextAlignment;
                switch (txtAlignment)
                {
                    case TextAlignment.Left:
                        worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                        break;
                    case TextAlignment.Right:
                        worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                        break;
                    // Center, Justify and any other alignment all fall back to centered.
                    default:
                        worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        break;
                }
            }
            return worksheet;
        }

        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            // Each export builds a new workbook, so this style name is added once per workbook.
            Telerik.Windows.Documents.Spreadsheet.PropertySystem.CellStyle style = workbook.Styles.Add("GridDataRowStyle", Telerik.Windows.Documents.Spreadsheet.PropertySystem.CellStyleCategory.Custom, true);
            style = Framework.Resource.Helpers.SpreadsheetHelper.SetGridDataRowStyle(style);
            for (int row = 0; row < items.Count; row++)

            {
                int dataSourceRowIndex = startRowIndex + row;
                worksheet.Rows[dataSourceRowIndex].SetHeight(new RowHeight(this.PointToPixelConverter(20), true));
                for (int column = 0; column < columns.Count; column++)
                {
                    object value = columns[column].GetValueForItem(items[row]);
                    int dataSourceColumnIndex = startColumnIndex + column;

                    // A null value becomes an empty cell, and any other value is written as its
                    // string form.
                    worksheet.Cells[dataSourceRowIndex, dataSourceColumnIndex].SetValue(value != null ? value.ToString() : string.Empty);

                    worksheet.Cells[dataSourceRowIndex, dataSourceColumnIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }

        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int rowindex, IList<GridViewBoundColumnBase> columns)
        {
            int column = 0;
            worksheet.Rows[rowindex].SetHeight(new RowHeight(this.PointToPixelConverter(30.75), true));
            Telerik.Windows.Documents.Spreadsheet.PropertySystem.CellStyle style;
            // The header style is reused if it already exists, and the helper reapplies its
            // settings either way.
            if (!workbook.Styles.Contains("GridHeaderRowStyle"))
            {
                style = workbook.Styles.Add("GridHeaderRowStyle", Telerik.Windows.Documents.Spreadsheet.PropertySystem.CellStyleCategory.Custom, true);
            }
            else
            {
                style = workbook.Styles.GetByName("GridHeaderRowStyle");
            }
            style = Framework.Resource.Helpers.SpreadsheetHelper.SetGridHeaderRowStyle(style);
            for (int i = 0; i < columns.Count; i++)
            {
                // A TextBlock header exports its text. Any other header exports its ToString
                // result.
                if (columns[i].Header is TextBlock)
                    worksheet.Cells[rowindex, column + i].SetValue((columns[i].Header as TextBlock).Text);
                else
                    worksheet.Cells[rowindex, column + i].SetValue(columns[i].Header.ToString());

                worksheet.Cells[rowindex, column + i].SetStyleName("GridHeaderRowStyle");
            }
        }


        private double PointToPixelConverter(double point)
        {

            // One point is 4/3 of a pixel at 96 DPI, so dividing by 0.75 gives pixels. For
            // example, 15 pt becomes 20 px and 20.75 pt becomes about 27.67 px.
            return point / 0.75;
        }

        private void SetCulture()
        {
            //If DataGrid.IsLocalizationLanguageRespected then try to get culture and set current culture to restore
            if (DataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo exportCulture = DataGrid.Language.GetSpecificCulture();

                //If culture info already set - ignore
                if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name, exportCulture.Name, StringComparison.OrdinalIgnoreCase))
                {
                    // The original culture is kept so RestoreCulture can put it back after the
                    // export.
                    _cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = exportCulture;
                }
            }
        }

        private void RestoreCulture()
        {
            if (_cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                // The field is cleared so a later export does not restore a stale culture.
                _cultureToRestore = null;
            }
        }

        public override void Cleanup()
        {
            // The collection is released and set to null, so selecting the tab after cleanup loads
            // the list again.
            if (_unreadFilesList != null)
            {
                _unreadFilesList.Cleanup();
                _unreadFilesList = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
