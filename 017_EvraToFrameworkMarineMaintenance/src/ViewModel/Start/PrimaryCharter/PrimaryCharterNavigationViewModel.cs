using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Globalization;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Resource.Controls;
using System.Windows.Markup;
using System.Windows.Forms;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Framework.Resource.Helpers;
using System.Diagnostics;
using System.Windows.Navigation;
using EvraTo.Framework.Common.Model;
using System.Windows.Documents;
using System.Windows.Controls;
using EvraTo.Framework.Resource;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.PrimaryCharter
{
    /// <summary>
    /// Custom implementation of a navigation view model, showing a data grid of primary charter details with refresh and export actions
    /// </summary>
    public class PrimaryCharterNavigationViewModel : BaseNavigationViewModel
    {
        #region Default Values
        public static VGridView DataGrid = null;
        private CultureInfo _cultureToRestore;
        #endregion
        #region Properties/Command Binding

        #region CharterList
        /// <summary>
        /// Holds the list of data being displayed
        /// </summary>
        private PrimaryCharterScrollCollection _charterList;

        /// <summary>
        /// Holds the list of data being displayed
        /// </summary>
        public PrimaryCharterScrollCollection CharterList
        {
            get { return _charterList; }
            set { Set(() => CharterList, ref _charterList, value); }
        }
        #endregion

        #region Refresh Command
        /// <summary>
        /// Holds the command for the Refresh action
        /// </summary>
        private RelayCommand _refreshCommand;

        /// <summary>
        /// Gets the command for the Refresh action
        /// </summary>
        public RelayCommand RefreshCommand =>
            _refreshCommand ?? (_refreshCommand = new RelayCommand(Refresh, CanRefresh));
        #endregion

        #region ExportToExcel Command

        // Holds the command for the ExportToExcel action
        private RelayCommand _exportToExcelCommand;

        /// <summary>
        /// Gets the command for the ExportToExcel action
        /// </summary>
        public RelayCommand ExportToExcelCommand =>
            _exportToExcelCommand ?? (_exportToExcelCommand = new RelayCommand(ExportToExcel, CanExportToExcel));
        #endregion
        #endregion
        #region Constructor
        /// <summary>
        /// Default constructor
        /// </summary>
        public PrimaryCharterNavigationViewModel() : base("Primary Charter Details", "Primary Charter Details", new ResourceIcon("VoyageCruiseListGeometry"))
        {
            //If no ViewModelBase service, we must be in DesignMode. Create Designer Data.
            if (IsInDesignMode)
            {
                CharterList = new PrimaryCharterScrollCollection();
            }    
        }
        #endregion 

        #region Sub/Action

        /// <summary>
        /// Default implementation of the Refresh action, allowing anyone to refresh the data without being the collection
        /// creator.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            // Creates the list on first use so that the refresh below always has a target.
            InitialiseCharterList();
            RefreshCharterList();
        }

        public override void RaiseCommandChanges()
        {
            if (_exportToExcelCommand != null)
                _exportToExcelCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Property value changes handler for DataGrid
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        public static void OnDataGridChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The last grid assigned the attached property replaces the static reference,
            // whichever element it belongs to.
            DataGrid = d as VGridView;
        }
        /// <summary>
        /// Attached property storing the data grid used for the Excel export.
        /// </summary>
        public static readonly DependencyProperty VGridViewProperty = DependencyProperty.RegisterAttached("DataGrid", typeof(VGridView), typeof(PrimaryCharterNavigationViewModel), new FrameworkPropertyMetadata(OnDataGridChanged));
        /// <summary>
        /// Method to set the data grid in the attached property
        /// </summary>
        /// <param name="d"></param>
        /// <param name="value"></param>
        public static void SetDataGrid(DependencyObject d, VGridView value)
        {
            d.SetValue(VGridViewProperty, value);
        }
        /// <summary>
        /// Method to get the data grid from the attached property
        /// </summary>
        /// <param name="element"></param>
        public static VGridView GetDataGrid(DependencyObject element)
        {
            return (VGridView)element.GetValue(VGridViewProperty);
        }

        /// <summary>
        /// Creates the data grid first time on demand
        /// </summary>
        private void InitialiseCharterList()
        {
            if (_charterList == null)
            {
                CharterList = new PrimaryCharterScrollCollection(NavigationContext);
                // Subscribed once, when the list is first created, and removed again in Cleanup.
                CharterList.OnRefreshComplete += RaiseCommandChanges;
            }
        }

        /// <summary>
        /// Refreshes the data grid
        /// </summary>
        private void RefreshCharterList()
        {
            if (_charterList != null)
            {
                _charterList.Refresh();
            }
        }

        /// <summary>
        /// Checks whether the refresh command can be executed
        /// </summary>
        /// <returns></returns>
        private bool CanRefresh()
        {
            return true;
        }

        /// <summary>
        /// refresh function
        /// </summary>
        private void Refresh()
        {
            RefreshCharterList();
        }

        /// <summary>
        /// Checks if it is possible to create a report on the data in the data grid
        /// </summary>
        /// <returns></returns>
        private bool CanExportToExcel()
        {
            // Export is enabled only once the list exists and holds at least one item;
            // RaiseCommandChanges, hooked to OnRefreshComplete, re-evaluates this after each
            // refresh.
            return _charterList != null && _charterList.Any();
        }
        /// <summary>
        /// Initial point for exporting the gridview to excel
        /// </summary>
        private void ExportToExcel()
        {
            SetCulture();
            IWorkbookFormatProvider xlsxFormatProvider = new XlsxFormatProvider();
            SaveFileDialog _dialog = new SaveFileDialog();
            // The default name ends in hour-minute-second, so two exports in the same second
            // propose the same name; the date part uses the current culture's short date, which
            // SetCulture has just switched to the grid's language.
            _dialog.FileName = string.Format("Primary Charter Details_" + string.Join("-", DateTime.Now.ToShortDateString().Split(System.IO.Path.GetInvalidFileNameChars())) + " " + DateTime.Now.Hour.ToString() + "-" + DateTime.Now.Minute.ToString() + "-" + DateTime.Now.Second.ToString());
            _dialog.Filter = string.Format("{0} Excel Files|*{1}", null, xlsxFormatProvider.SupportedExtensions.First());


            if (_dialog.ShowDialog() != DialogResult.Cancel)
            {
                using (System.IO.Stream output = _dialog.OpenFile())
                {
                    // Reads the static DataGrid, which holds the grid last given the attached
                    // property by any instance, not necessarily the grid bound to this view model.
                    var workbook = CreateWorkbook(DataGrid);
                    xlsxFormatProvider.Export(workbook, output);
                }
            }
            else
            {
                // Clearing the name on cancel is what stops the success alert and Process.Start
                // below from running.
                _dialog.FileName = string.Empty;
            }

            // Runs after the save whether or not the user cancelled, so the thread culture set by
            // SetCulture goes back before the alert and the file launch; an exception from the
            // dialog or export skips this line and leaves the grid's culture in place.
            RestoreCulture(); //Resets culture back to the previous one

            if (_dialog != null && !string.IsNullOrEmpty(_dialog.FileName))
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Data exported succesfully");
                // Opens the saved file with whatever program the shell has associated with the
                // extension.
                Process.Start(_dialog.FileName);
            }
        }
        /// <summary>
        /// Secondary point for exporting the gridview to excel.
        /// This is the head is method that will control all content that will be placed in the Excel file
        /// </summary>
        /// <param name="grid"></param>
        /// <returns></returns>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            var workbook = new Workbook();
            var worksheet = workbook.Worksheets.Add();
            // Undo history is turned off because the workbook is built only to be written out.
            workbook.History.IsEnabled = false;

            // Only bound columns are exported, in the order the user sees them (DisplayIndex), not
            // their order in the Columns collection.
            var columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();

            worksheet = SpreadsheetHelper.AddImageHeader(worksheet, columns.Count);
            worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, 0, columns);
            worksheet = SetFormatForColumn(worksheet, columns);

            // Data rows begin at index 4, or 5 when a header row takes index 4. Indexes 0 to 3 are
            // left for the image header added by SpreadsheetHelper.
            int dataRowLocation = 4;
            if (grid.ShowColumnHeaders)
            {
                AddHeaderRow(workbook, worksheet, dataRowLocation, columns);
                dataRowLocation = 5;
            }

            AddDataRows(workbook, worksheet, dataRowLocation, 0, grid.Items, columns);

            return workbook;
        }


        private void AddGroupHeaderRow(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, Dictionary<string, Tuple<string, int>> groups)
        {
            if (groups != null && groups.Count > 0)
            {
                // Row heights and font sizes are given in points and turned into the pixel units
                // the spreadsheet model takes.
                worksheet.Rows[startRowIndex].SetHeight(new RowHeight(PointToPixelConverter(30.75), true));

                CellIndex beginCell;
                CellIndex endCell;
                CellStyle headerStyle;

                // The header style is shared with AddHeaderRow, so it is fetched if already added
                // rather than added twice.
                if (!workbook.Styles.Contains("GridHeaderRowStyle"))
                {
                    headerStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
                }
                else
                {
                    headerStyle = workbook.Styles.GetByName("GridHeaderRowStyle");
                }

                // Styling is applied again even to an existing style, so both header kinds always
                // end up with the same look.
                headerStyle = SpreadsheetHelper.SetGridHeaderRowStyle(headerStyle);

                foreach (var group in groups)
                {
                    beginCell = new CellIndex(startRowIndex, startColumnIndex);
                    // The compound assignment moves startColumnIndex to the group's last column.
                    // For a group spanning 3 columns that starts at 2, cells 2 to 4 are merged and
                    // the next group starts at 5.
                    endCell = new CellIndex(startRowIndex, startColumnIndex += (group.Value.Item2 - 1));
                    worksheet.Cells[beginCell, endCell].SetValue(group.Value.Item1);
                    worksheet.Cells[beginCell, endCell].SetStyleName("GridHeaderRowStyle");
                    worksheet.Cells[beginCell, endCell].SetFontSize(PointToPixelConverter(11));
                    worksheet.Cells[beginCell, endCell].Merge();
                    startColumnIndex++;
                }
                // Only the local copy changes; the caller's row index does not move.
                startRowIndex++;
            }
        }

        public Worksheet SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {

            var factory = new ThemableFontFamily(new System.Windows.Media.FontFamily("Arial"));

            for (int i = 0; i < columns.Count; i++)
            {
                worksheet.Columns[i].SetFontFamily(factory);
                // Applies to the first columns.Count sheet columns, matching the data columns
                // because AddDataRows starts at column 0.
                worksheet.Columns[i].SetFormat(new CellValueFormat("@")); //Ensures all values are of the same TYPE to avoid the green exclamation marks
                worksheet.Columns[i].SetIsWrapped(true);
                worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));

                // Despite its name, this holds the column's text alignment; Left and Right map
                // directly and any other value gives Center.
                var getCurrentLanguage = columns[i].TextAlignment;

                if (getCurrentLanguage == TextAlignment.Left)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(Telerik.Windows.Documents.Spreadsheet.Model.RadHorizontalAlignment.Left);
                    continue;
                }
                else if (getCurrentLanguage == TextAlignment.Right)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(Telerik.Windows.Documents.Spreadsheet.Model.RadHorizontalAlignment.Right);
                    continue;
                }

                //Default Alignment
                worksheet.Columns[i].SetHorizontalAlignment(Telerik.Windows.Documents.Spreadsheet.Model.RadHorizontalAlignment.Center);

            }
            return worksheet;
        }

        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, System.Collections.IList items, IList<GridViewBoundColumnBase> columns)
        {

            // Styles.Add is called without a Contains check, so this relies on CreateWorkbook
            // making a fresh Workbook each time.
            var dataStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            dataStyle = SpreadsheetHelper.SetGridDataRowStyle(dataStyle);

            for (int rowIndex = 0; rowIndex < items.Count; rowIndex++)
            {
                // Adds Data Rows and sets properties
                int dataRowIndex = startRowIndex + rowIndex;
                worksheet.Rows[dataRowIndex].SetHeight(new RowHeight(PointToPixelConverter(20), true));

                for (int columnIndex = 0; columnIndex < columns.Count; columnIndex++)
                {
                    object value = columns[columnIndex].GetValueForItem(items[rowIndex]);

                    int dataColumnIndex = startColumnIndex + columnIndex;

                    // Every value is written as its ToString text, formatted by the current thread
                    // culture, and null becomes an empty cell; together with the "@" column format
                    // this keeps every cell text.
                    worksheet.Cells[dataRowIndex, dataColumnIndex].SetValue(value == null ? string.Empty : value.ToString());

                    worksheet.Cells[dataRowIndex, dataColumnIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }

        /// <summary>
        /// Add Header Row for that part of the grid
        /// </summary>
        /// <param name="workbook"></param>
        /// <param name="worksheet"></param>
        /// <param name="rowindex"></param>
        /// <param name="columns"></param>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int rowindex, IList<GridViewBoundColumnBase> columns)
        {
            int startColIndex = 0;

            worksheet.Rows[rowindex].SetHeight(new RowHeight(PointToPixelConverter(30.75), true));

            //Add the style if it does not exist
            CellStyle headerStyle;

            if (!workbook.Styles.Contains("GridHeaderRowStyle"))
            {
                headerStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            }
            else
            {
                headerStyle = workbook.Styles.GetByName("GridHeaderRowStyle");
            }

            headerStyle = SpreadsheetHelper.SetGridHeaderRowStyle(headerStyle);
            //"Fire and Brimstone" loop incoming to set all column header names and styles
            for (int columnIndex = 0; columnIndex < columns.Count; columnIndex++)
            {
                //Set the column header
                if (columns[columnIndex].Header is TextBlock)
                {
                    // A TextBlock header exports its Text; any other header exports its ToString,
                    // and a null Header throws here.
                    worksheet.Cells[rowindex, startColIndex + columnIndex].SetValue((columns[columnIndex].Header as TextBlock).Text);
                }
                else
                {
                    worksheet.Cells[rowindex, startColIndex + columnIndex].SetValue(columns[columnIndex].Header.ToString());
                }
                //Set the style(s)

                worksheet.Cells[rowindex, startColIndex + columnIndex].SetStyleName("GridHeaderRowStyle");
            }
        }

        /// <summary>
        /// Method to convert points to pixel
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        private double PointToPixelConverter(double point)
        {
            // One point is 4/3 pixel at 96 DPI: 30.75 pt gives 41 px, 8 pt gives about 10.67 px.
            return point / 0.75;
        }


        /// <summary>
        /// Method to change the culture to the language of the data grid
        /// </summary>
        private void SetCulture()
        {
            // DataGrid must already be set through the attached property; this dereferences it
            // without a null check.
            if (DataGrid.IsLocalizationLanguageRespected)
            {
                var cultureInfo = DataGrid.Language.GetSpecificCulture();
                if (!string.Equals(System.Threading.Thread.CurrentThread.CurrentCulture.Name,
                    cultureInfo.Name, StringComparison.OrdinalIgnoreCase))
                {
                    // Only saved when the culture actually changes, so RestoreCulture does nothing
                    // when the grid's language already matches the thread.
                    _cultureToRestore = System.Threading.Thread.CurrentThread.CurrentCulture;

                    //Change the culture while exporting                  
                    System.Threading.Thread.CurrentThread.CurrentCulture = cultureInfo;
                }
            }
        }

        /// <summary>
        /// Method to revert back to the previous culture
        /// </summary>
        private void RestoreCulture()
        {
            if (_cultureToRestore != null)
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                // Cleared so a later export that does not switch culture does not restore a stale
                // one.
                _cultureToRestore = null;
            }
        }
        #endregion 

        #region Cleanup

        /// <summary>
        /// Default cleanup implementation, called by the default close action, to allow ViewModels to release lists, commands and export data
        /// to aid in garbage collection.
        /// </summary>
        public override void Cleanup()
        {
            // Cleanup Charter List
            if (_charterList != null)
            {
                // Unsubscribe before clearing the list, so a refresh finishing later cannot call
                // back into a cleaned-up view model.
                _charterList.OnRefreshComplete -= RaiseCommandChanges;
                _charterList.Cleanup();
                _charterList = null;
            }

            // Cleanup ExportToExcel Command
            _exportToExcelCommand = null;

            // Cleanup Refresh Command
            _refreshCommand = null;

            // Cleanup base class
            base.Cleanup();
        }
        #endregion
    }
}
