/*
 * Shows the audit log of an MDM vetting request and exports it to an Excel file. Refresh loads the
 * header details and the log rows at the same time, and the log list switches the export command
 * on or off. Export builds an XLSX workbook from the grid set through the static DataGrid attached
 * property, not from AuditLogList. The workbook is built under the grid's culture and handed to
 * the document download service. The saved file is then opened. The thread culture goes back to
 * its old value once the download returns.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.Resource.Controls;
using System.Windows.Controls;
using System.Windows.Media;
using System.Text.RegularExpressions;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator.Log
{
    public class MDMValidatorLogDetailsTabViewModel : TabItemViewModel<MDMValidatorCompanyEntityWrapper>
    {
        #region Private Variables
        /// <summary>
        /// Always replaced with a new list, never changed in place, so the bound grid sees a new
        /// instance. CanExportToExcel depends on this list.
        /// </summary>
        private List<CompanyLogDetails> _auditLogList;
        /// <summary>
        /// Its CompanyName names the exported file and fills the merged title cell of the sheet.
        /// </summary>
        private VettingApproverHeaderDetails _companyDetails;
        private string _exportFileName = null;
        /// <summary>
        /// Set by SetCulture only when it swaps the thread culture. It is null when there is
        /// nothing to restore.
        /// </summary>
        private CultureInfo _cultureToRestore;

        #endregion

        #region Public Properties

        public List<CompanyLogDetails> AuditLogList
        {
            get
            {
                return _auditLogList;
            }
            set
            {
                Set(() => AuditLogList, ref _auditLogList, value);
            }
        }

        public VettingApproverHeaderDetails CompanyDetails
        {
            get { return _companyDetails; }
            set
            {
                Set(() => CompanyDetails, ref _companyDetails, value);
            }
        }
        #endregion

        #region Commands
        public string ExportFileName
        {
            get { return _exportFileName; }
            set
            {
                Set(() => ExportFileName, ref _exportFileName, value);
            }
        }

        private RelayCommand _exportToExcelCommand;
        public RelayCommand ExportToExcelCommand
        {
            // Created on first read. Its enabled state is re-checked through RaiseCommandChange
            // after each log fetch.
            get { return _exportToExcelCommand ?? (_exportToExcelCommand = new RelayCommand(ExportToExcel, CanExportToExcel)); }
        }
        #endregion

        #region Constructor

        public MDMValidatorLogDetailsTabViewModel()
        {

        }
        public MDMValidatorLogDetailsTabViewModel(INavigationContext navigationContext) : base(navigationContext, "LOGS", false)
        {

        }

        #endregion

        #region Public Method
        /// <summary>
        /// Both fetches run at the same time, keyed by the same VettingRequestId. base.Refresh runs
        /// after both finish, and it also runs when the parameter is null. Since the method is
        /// async void, callers do not wait for the load.
        /// </summary>
        public override async void Refresh(MDMValidatorCompanyEntityWrapper parameter)
        {
            if (parameter != null)
            {
                await Task.WhenAll(
                    GetCompanyDetails(parameter.Entity.VettingRequestId),
                    GetCompanyLogDetails(parameter.Entity.VettingRequestId)
                );
            }
            base.Refresh(parameter);
        }

        #endregion

        #region Private Method

        private async Task GetCompanyLogDetails(string vrId)
        {
            List<CompanyLogDetails> result = new List<CompanyLogDetails>();

            // The busy count is raised here and lowered in finally, so it stays balanced when the
            // service throws. A thrown error is treated the same as an empty result.
            AddIsBusy();
            try
            {
                result = await VMService.DataService.ShipsureMaintainerService.GetMDMCompanyAuditLog(vrId);
            }
            catch (Exception)
            {
            }
            finally
            {
                RemoveIsBusy();
                // An empty or failed fetch replaces the list with an empty one, so the grid is
                // cleared and the export button turns off through RaiseCommandChange.
                if (result != null && result.Any())
                {
                    AuditLogList = new List<CompanyLogDetails>(result);
                }
                else
                {
                    // The list is replaced only if it held rows. A list that is still null stays
                    // null, which also keeps export off.
                    if (AuditLogList != null && AuditLogList.Any())
                    {
                        AuditLogList = new List<CompanyLogDetails>();
                    }
                }
                RaiseCommandChange();
            }
        }

        /// <summary>
        /// Writes the backing field directly, so no change notification is raised for
        /// CompanyDetails. A null or failed fetch clears it, and the export then falls back to
        /// "Company Log" as the file name and a blank title.
        /// </summary>
        private async Task GetCompanyDetails(string vrId)
        {
            VettingApproverHeaderDetails result = null;

            AddIsBusy();
            try
            {
                result = await VMService.DataService.ShipsureMaintainerService.GetMDMCompanyHeaderDetails(vrId);
            }
            catch (Exception)
            {
            }
            finally
            {
                RemoveIsBusy();
                if (result != null)
                {
                    _companyDetails = result;
                }
                else
                {
                    _companyDetails = null;
                }
            }
        }

        private void RaiseCommandChanges()
        {
            if (_exportToExcelCommand != null)
            {
                _exportToExcelCommand.RaiseCanExecuteChanged();
            }
        }

        private bool CanExportToExcel()
        {
            // Export needs at least one log row. Both a null list and an empty list disable it.
            return AuditLogList != null && AuditLogList.Any();
        }
        private void ExportToExcel()
        {
            // RelayCommand takes a void action, so the export task is started and not awaited
            // here.
            Task task = ExportToExcelAsync();
        }

        private async Task ExportToExcelAsync()
        {
            // The grid culture is applied before the workbook is built, so dates are formatted in
            // that culture. The old culture comes back only after the download returns.
            SetCulture();
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            string fileName = (_companyDetails != null) ? _companyDetails.CompanyName : "Company Log";
            // Replaces each of ; / : * ? " < > | & ' with a space, so "A/B" becomes "A B".
            Regex regularExpression = new Regex("[;\\/:*?\"<>|&']");
            fileName = regularExpression.Replace(fileName, " ");

            // The workbook is written to memory and rewound to the start, so the download service
            // reads the whole file.
            Stream stream = new MemoryStream();
            var workbook = this.CreateWorkbook(_dataGrid);
            formatProvider.Export(workbook, stream);
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The name is the cleaned company name plus the first extension the XLSX provider
            // reports.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            var path = string.Empty;

            AddIsBusy();
            try
            {
                // Returns the local path of the downloaded file. On cancellation the path stays
                // empty and nothing is opened.
                path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new Common.Model.CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            }
            catch (OperationCanceledException) { }
            RemoveIsBusy();
            this.RestoreCulture();

            if (!string.IsNullOrEmpty(path))
            {
                // Opens the saved workbook with the program the system associates with its file
                // type.
                Process.Start(path);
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

        private void SetCulture()
        {
            // Swaps only when the grid respects its localization language and the culture names
            // differ, ignoring case. For example, with the thread on en-US and the grid on de-DE,
            // en-US is saved and de-DE applied.
            if (_dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo gridCulture = null;
                gridCulture = _dataGrid.Language.GetSpecificCulture();
                if (string.Equals(Thread.CurrentThread.CurrentCulture.Name, gridCulture.Name, StringComparison.OrdinalIgnoreCase) == false)
                {
                    // The culture kept for restoring is the one the grid culture replaces.
                    _cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = gridCulture;
                }
            }
        }

        /// <summary>
        /// Exports only bound columns, in display order. Undo history is turned off while the sheet
        /// is filled. Layout: rows 0–1 hold the merged title, row 2 holds the headers, and data
        /// follows.
        /// </summary>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            var workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            workbook.History.IsEnabled = false;
            IList<GridViewBoundColumnBase> columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();

            worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, grid.GroupDescriptors.Count, columns);
            SpreadsheetHelper.SetFormatForColumn(worksheet, columns);

            int startRowIndex = 0;
            if (grid.ShowColumnHeaders)
            {
                // startRowIndex 1 plus the offset of 2 in AddDataRows puts item 0 on row 3, under
                // the header row. Without headers, item 0 lands on row 2.
                this.AddHeaderRow(workbook, worksheet, 0, columns);
                startRowIndex = 1;
            }

            this.AddDataRows(workbook, worksheet, startRowIndex, 0, grid.Items, columns);
            return workbook;
        }

        /// <summary>
        /// Writes each header into row 2, shifted right by numberOfGroupDescriptors columns. A
        /// TextBlock header gives its Text and any other header gives ToString(). A null header
        /// leaves the cell empty, but the cell is still styled.
        /// </summary>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            int startIndex = numberOfGroupDescriptors;
            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60), true));
            // The style is registered under a name, and each header cell refers to it by that
            // exact name through SetStyleName.
            var headerStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            headerStyle = SpreadsheetHelper.SetGridHeaderRowStyle(headerStyle);

            for (var i = 0; i < columns.Count; i++)
            {
                if (columns[i].Header is TextBlock)
                {
                    worksheet.Cells[2, startIndex + i].SetValue((columns[i].Header as TextBlock).Text);
                }
                else
                {
                    if (columns[i].Header != null)
                    {
                        worksheet.Cells[2, startIndex + i].SetValue(columns[i].Header.ToString());
                    }
                }

                worksheet.Cells[2, startIndex + i].SetStyleName("GridHeaderRowStyle");

            }
        }

        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            var cellStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            cellStyle = SpreadsheetHelper.SetGridDataRowStyle(cellStyle);

            // The title spans rows 0 and 1 across every exported column, for example A1:D2 for
            // four columns.
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true); //To make the header formatting
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16); //To make the header formatting

            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue((_companyDetails != null) ? _companyDetails.CompanyName : "");
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);

            IFill fill = new PatternFill(PatternType.Solid, Colors.White, Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(fill);

            // The row loop runs items.Count + 3 times so that heights are set for the title,
            // header and data rows. Cells are filled only while rowIndex is below items.Count. Row
            // 2 gets 30 points (40 after conversion) and the others get 20 points (about 26.67).
            for (int rowIndex = 0; rowIndex < (items.Count + 3); rowIndex++)
            {
                if (rowIndex == 2)
                {
                    worksheet.Rows[rowIndex].SetHeight(new RowHeight(PointToPixelConverter(30), true));
                }
                else
                {
                    worksheet.Rows[rowIndex].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                }

                for (int cellIndex = 0; rowIndex < items.Count && cellIndex < columns.Count; cellIndex++)
                {
                    // Reads the value the column's binding produces for this item.
                    object value = columns[cellIndex].GetValueForItem(items[rowIndex]);
                    if (value != null && value is DateTime)
                        value = ((DateTime)value).Date.ToShortDateString();

                    if (value != null && value is decimal)
                        value = Decimal.Round((decimal)value, 2);

                    // For example, with headers shown (startRowIndex 1), item 0 in column 0 goes
                    // to cell [3, 0].
                    int nRow = startRowIndex + rowIndex + 2;
                    int nColumn = startColumnIndex + cellIndex;
                    // Every value is written as text, including numbers and dates.
                    worksheet.Cells[nRow, nColumn].SetValue(value != null ? value.ToString() : null);

                    worksheet.Cells[nRow, nColumn].SetStyleName("GridDataRowStyle");

                }
            }
        }

        private double PointToPixelConverter(double point)
        {
            // Converts points to pixels at 72 points per 96 pixels, so 60 becomes 80 and 30
            // becomes 40.
            return point / 0.75;
        }

        private void RaiseCommandChange()
        {
            // Reading the property creates the command if it does not exist yet, so the check
            // passes once it is built.
            if (ExportToExcelCommand != null)
            {
                ExportToExcelCommand.RaiseCanExecuteChanged();
            }
        }

        #endregion

        #region Attached Property

        /// <summary>
        /// Registered under the name "DataGrid" to match SetDataGrid and GetDataGrid. Setting it on
        /// a grid in XAML hands that grid to the static field the export reads.
        /// </summary>
        public static readonly DependencyProperty VGridViewProperty =
        DependencyProperty.RegisterAttached("DataGrid", typeof(VGridView), typeof(MDMValidatorLogDetailsTabViewModel), new FrameworkPropertyMetadata(OnDataGridChanged));
        public static void SetDataGrid(DependencyObject element, VGridView value)
        {
            element.SetValue(VGridViewProperty, value);
        }
        public static VGridView GetDataGrid(DependencyObject element)
        {
            return (VGridView)element.GetValue(VGridViewProperty);
        }

        /// <summary>
        /// Static, so it is shared by every instance of this view model. The grid assigned most
        /// recently is the one that gets exported.
        /// </summary>
        private static VGridView _dataGrid = null;
        public static void OnDataGridChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // Stores the element the property is attached to, not the new value. An element that
            // is not a VGridView stores null.
            _dataGrid = obj as VGridView;
        }
        #endregion

        #region Dispose

        /// <summary>
        /// Clears and drops the log list and the header details, and drops the export command
        /// before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_auditLogList != null)
            {
                _auditLogList.Clear();
                _auditLogList = null;
            }
            if (_companyDetails != null)
            {
                _companyDetails = null;
            }
            _exportToExcelCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
