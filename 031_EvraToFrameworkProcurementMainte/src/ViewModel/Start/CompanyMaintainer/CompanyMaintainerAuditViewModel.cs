/*
 * Shows a company's audit log in a tab and exports the grid behind it to an Excel file. Refresh
 * starts a concurrent load of the company record and its audit entries, both keyed by the tab's
 * Parameter. The entries fill AuditLogList and enable the export command, and the company record
 * supplies the sheet title and the file name. The grid to export reaches the class through an
 * attached property whose change handler stores it in a static field. Exporting switches the
 * thread culture to the grid's language, lays out a workbook, hands the XLSX bytes to the document
 * service and opens the saved file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer
{
    public class CompanyMaintainerAuditViewModel : TabItemViewModel<string>
    {
        #region Variables

        /// <summary>
        /// Set in Refresh from the company name and the date; the export builds its own file name
        /// and does not read this.
        /// </summary>
        private string _exportFileName;
        /// <summary>
        /// Holds the culture SetCulture replaced, only until RestoreCulture puts it back and resets
        /// this to null; null means there is nothing to restore.
        /// </summary>
        private CultureInfo _cultureToRestore;
        /// <summary>
        /// Filled by GetCompanyDataAsync; while it is null the export file is named "Company Log"
        /// and the title cell is left empty.
        /// </summary>
        private CompanyMainViewModel _companyDetails;
        public string ExportFileName
        {
            get { return _exportFileName; }
            set { Set(() => ExportFileName, ref _exportFileName, value); }
        }
     
        /// <summary>
        /// Replaced as a whole rather than edited, so the setter raises change notification;
        /// CanExportToExcel reads it.
        /// </summary>
        private List<CompanyAuditLogViewModel> _auditLogList;
        public List<CompanyAuditLogViewModel> AuditLogList
        {
            get { return _auditLogList; }
            set { Set(() => AuditLogList, ref _auditLogList, value); }
        }
        #endregion

        #region Commands
        private RelayCommand _exportToExcelCommand;
        public RelayCommand ExportToExcelCommand
        {
            // Created on first access; Cleanup drops it, so the next access builds a fresh
            // command.
            get { return _exportToExcelCommand ?? (_exportToExcelCommand = new RelayCommand(ExportToExcel, CanExportToExcel)); }
        }
        #endregion
        #region Grid Export To Excel
        /// <summary>
        /// Attached property registered as "DataGrid" that a view sets on its grid; its change
        /// callback is how the view model gets hold of the control.
        /// </summary>
        public static readonly DependencyProperty VGridViewProperty = DependencyProperty.RegisterAttached(
        "DataGrid",
        typeof(VGridView),
        typeof(CompanyMaintainerAuditViewModel),
        new FrameworkPropertyMetadata(OnDataGridChanged));
        /// <summary>
        /// Static, so every instance's export uses the grid from whichever element set the property
        /// last.
        /// </summary>
        private static VGridView _dataGrid = null;

        public static void SetDataGrid(DependencyObject element, VGridView value)
        {
            element.SetValue(VGridViewProperty, value);
        }
        public static VGridView GetDataGrid(DependencyObject element)
        {
            return (VGridView)element.GetValue(VGridViewProperty);
        }

        public static void OnDataGridChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // The "as" cast stores null when the property is set on anything other than a
            // VGridView.
            _dataGrid = obj as VGridView;
        }
        #endregion
        #region Constructors
        public CompanyMaintainerAuditViewModel(INavigationContext navigationContext)
            : base(navigationContext, "LOGS", allowMultipleTabs: false)
        {
        }
        public CompanyMaintainerAuditViewModel()
        : base(Common.Services.Default.NavigationContext.DesignContext(), "LOGS", allowMultipleTabs: false)
        {
            // In the designer, a fixed sample key is loaded so the view has data to show.
            if (IsInDesignMode)
            {
                Refresh("GLAs09987349");
            }
        }
        #endregion

        #region Commands
        private bool CanExportToExcel()
        {
            // Export needs at least one loaded entry; RaiseCommandChange makes the command
            // re-check this after each load.
            return AuditLogList!= null && AuditLogList.Any();
        }
        private void ExportToExcel()
        {
            // Started without awaiting, so the command returns at once while the export runs on.
            Task task = ExportToExcelAsync();
        }

        private async Task ExportToExcelAsync()
        {
            // Runs before the workbook is built because AddDataRows turns dates into text using
            // the current thread culture.
            SetCulture();
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            string fileName = _companyDetails != null ? _companyDetails.CmpName : "Company Log" ;
            // Replaces ; / : * ? " < > | & and ' with spaces. For example, "A/B & Co" becomes "A B
            // Co".
            Regex regularExpression = new Regex("[;\\/:*?\"<>|&']");            
            fileName = regularExpression.Replace(fileName, " ");            
            Stream stream = new MemoryStream();
            Workbook workbook = CreateWorkbook(_dataGrid);
            formatProvider.Export(workbook, stream);
            // Rewound so the download reads the workbook from its first byte.
            stream.Seek(0, SeekOrigin.Begin);
            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // Appending the provider's first supported extension gives the file its type.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            string downloadedDocumentPath = string.Empty;
            AddIsBusy();
            try
            {
                downloadedDocumentPath = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest
                {
                    HideDownloadedDocumentOnUI = false
                });
            }
            catch (OperationCanceledException)
            {
            }
            // A cancelled download leaves downloadedDocumentPath empty, so the block below shows
            // no alert and opens nothing.
            RemoveIsBusy();
            RestoreCulture();
            if (!string.IsNullOrEmpty(downloadedDocumentPath))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported to excel succesfully");
                // Opens the saved file with the application registered for its extension.
                Process.Start(downloadedDocumentPath);
            }
        }
        private void RestoreCulture()
        {
            // Only a culture saved by SetCulture is put back, so a second call does nothing.
            if (_cultureToRestore != null)
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;
            }
        }

        private void SetCulture()
        {
            // The culture is switched only when the grid respects its localization language and
            // that language's specific culture differs by name from the current one. The current
            // culture is saved first.
            if (((GridViewDataControl)_dataGrid).IsLocalizationLanguageRespected)
            {
                CultureInfo cultureToApply = null;
                cultureToApply = ((FrameworkElement)_dataGrid).Language.GetSpecificCulture();
                if (!string.Equals(System.Threading.Thread.CurrentThread.CurrentCulture.Name, cultureToApply.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = System.Threading.Thread.CurrentThread.CurrentCulture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = cultureToApply;
                }
            }
        }

        private Workbook CreateWorkbook(RadGridView grid)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            workbook.History.IsEnabled = false;
            // Only bound columns are exported, in on-screen DisplayIndex order rather than
            // collection order.
            IList<GridViewBoundColumnBase> columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy((GridViewBoundColumnBase c) => c.DisplayIndex).ToList();
            // Header and data cells are shifted right by the number of group descriptors. With two
            // groupings, the first exported column lands in column 2 (0-based).
            worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, grid.GroupDescriptors.Count, columns);
            SpreadsheetHelper.SetFormatForColumn(worksheet, columns);
            // With headers, startRowIndex 1 moves the data down a row in AddDataRows so it starts
            // below the header in row 2.
            int startRowIndex = 0;
            if (grid.ShowColumnHeaders)
            {
                AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, columns);
                startRowIndex = 1;
            }
            AddDataRows(workbook, worksheet, startRowIndex, grid.GroupDescriptors.Count, grid.Items, columns);
            return workbook;
        }

        /// <summary>
        /// Writes the header text into row 2, beneath the two-row title block that AddDataRows
        /// merges.
        /// </summary>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            int startIndex = numberOfGroupDescriptors;            
            // 60 points is 80 pixels. AddDataRows later sets row 3 to 20 points whenever there is
            // at least one item, so this height remains only on an empty export.
            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60), isCustom: true));                     
            // Registered once per new workbook under a name that the cells below reference through
            // SetStyleName.
            CellStyle cellStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            cellStyle = SpreadsheetHelper.SetGridHeaderRowStyle(cellStyle);
            for (int i = 0; i < columns.Count; i++)
            {
                // TextBlock headers supply their Text and other non-null headers use ToString. A
                // null header leaves the cell empty but still styled.
                if (columns[i].Header is TextBlock)
                {
                    worksheet.Cells[2, startIndex + i].SetValue((columns[i].Header as TextBlock).Text);
                }
                else if (columns[i].Header != null)
                {
                    worksheet.Cells[2, startIndex + i].SetValue(columns[i].Header.ToString());
                }

                worksheet.Cells[2, startIndex + i].SetStyleName("GridHeaderRowStyle");
            }
        }

        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            CellStyle cellStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            cellStyle = SpreadsheetHelper.SetGridDataRowStyle(cellStyle);
            // Rows 0 and 1 over the column count become one merged title cell holding the company
            // name. The merge starts at column 0 whatever the group offset.
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, (columns.Count - 1))].Merge();
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(_companyDetails != null ? _companyDetails.CmpName : "");
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            IFill fill = new PatternFill(PatternType.Solid, Colors.White, Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(fill);
            // Runs items.Count + 3 times so that row heights reach the last data row. With 5 items
            // and headers, data fills rows 3–7 and heights are set on rows 0–7. The loop index
            // doubles as the item index, so the last three passes only set heights.
            for (int rows = 0; rows < items.Count + 3; rows++)
            {
                // The header row 2 gets 30 points (40 pixels) and every other row gets 20 points
                // (about 26.7 pixels).
                if(rows==2)
                    worksheet.Rows[rows].SetHeight(new RowHeight(PointToPixelConverter(30), isCustom: true));
                else
                    worksheet.Rows[rows].SetHeight(new RowHeight(PointToPixelConverter(20), isCustom: true));
                if (rows >= items.Count)
                    continue;
                for (int j = 0; j < columns.Count; j++)
                {
                    object value = columns[j].GetValueForItem(items[rows]);
                    // Dates are cut to their date part and written as short-date text in the
                    // current thread culture, which SetCulture may have switched.
                    if (value != null && value is DateTime)
                    {
                        value = ((DateTime)value).Date.ToShortDateString();
                    }
                    if (value != null && value is decimal)
                    {
                        // decimal.Round defaults to banker's rounding, so 2.345 becomes 2.34 and
                        // 2.355 becomes 2.36.
                        value = decimal.Round((decimal)value, 2);
                    }
                    // Two rows are skipped for the title, plus startRowIndex for the header, so
                    // with headers the first item goes in row 3.
                    int rowIndex = startRowIndex + rows + 2;
                    int columnIndex = startColumnIndex + j;
                    // Every value is written as text; a null value writes a null string.
                    worksheet.Cells[rowIndex, columnIndex].SetValue(value?.ToString());
                    worksheet.Cells[rowIndex, columnIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }
        private double PointToPixelConverter(double point)
        {
            // Converts points to pixels at 0.75 points per pixel; for example, 60 points becomes
            // 80 pixels.
            return point / 0.75;
        }
        private void RaiseCommandChange()
        {
             // Makes bound controls query CanExportToExcel again after AuditLogList changes.
             ExportToExcelCommand?.RaiseCanExecuteChanged();
        }
        #endregion
        #region Private Methods
        private async Task GetComapnyDetailsAsync(string parameter)
        {
            AddIsBusy();
            // The previous token is released before a new one is created, and the new token is
            // shared by both fetches.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
            // Both fetches run concurrently and are keyed by the Parameter property, not by the
            // argument.
            await Task.WhenAll(
                             GetCompanyDataAsync(token),
                             GetCompanyLogDetailsAsync(token)
                             );           
            }
            finally
            {
                // In finally, so the busy indicator is removed even if a fetch throws.
                RemoveIsBusy();
            }
        }
        private async Task GetCompanyLogDetailsAsync(CancellationToken token)
        {
            // Cancellation is swallowed, so a cancelled load ends quietly and leaves AuditLogList
            // as it was.
            try
            {
                List<CompanyAuditLog> auditLogList = await VMService.DataService.PurchasingDataserviceAPI.GetCompanyAuditLogs(Parameter, token);
                // A null result leaves AuditLogList as it was, so the export command
                // keeps its previous state.
                if (auditLogList != null)
                {
                    // Each entry is wrapped in its own view model. The new list replaces the old
                    // one before the command re-checks whether it can run.
                    AuditLogList = auditLogList.Select(x => new CompanyAuditLogViewModel(x, NavigationContext)).ToList();
                    RaiseCommandChange();
                }
            }
            catch (OperationCanceledException)
            {
            }
        }
        private async Task GetCompanyDataAsync(CancellationToken token)
        {
            try
            {
                CompanyMain companyDetails = await VMService.DataService.PurchasingDataserviceAPI.GetCompanyDetailsById(Parameter,token);
                // A null result keeps the company details from any earlier load.
                if (companyDetails != null)
                {
                    _companyDetails = new CompanyMainViewModel(companyDetails, NavigationContext);
                }
            }
            catch (OperationCanceledException)
            {
              
            }
        }
        #endregion
        #region Override Method
        public override void Initialise()
        {

        }
        public override void Refresh(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                // Not awaited, so both loads finish after Refresh has returned.
                Task t = GetComapnyDetailsAsync(parameter);
            }
            // Reads _companyDetails as it stands now, which reflects an earlier load because the
            // one started above is not awaited.
            if (_companyDetails != null)
            {
                // For a company "Alpha", this gives "Alpha_" followed by today's short date in the
                // current culture.
                ExportFileName = string.Format( _companyDetails.CmpName + "_" + DateTime.Now.ToShortDateString() );
            }
        }
        public override void Cleanup()
        {
            if (AuditLogList != null)
            {
                // The list is emptied and then replaced by null, so the view sees no entries.
                AuditLogList.Clear();
                AuditLogList = null;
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
