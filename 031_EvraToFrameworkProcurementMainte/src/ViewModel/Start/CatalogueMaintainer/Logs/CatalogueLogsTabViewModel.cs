/*
 * Backs a catalogue's audit-log tab. Refresh loads a log collection for the catalogue, and the
 * print command exports the rows shown in an attached grid to a spreadsheet workbook that goes to
 * the document download service. The grid reaches the view model through an attached property
 * whose handler stores it in a static field. That field is shared by every instance and must be
 * set before an export starts. The collection's refresh-complete event re-queries the print
 * command, which is enabled only once all pages are loaded. During export the thread culture may
 * switch to the grid's language so that cell text matches the grid, and it is restored afterwards.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.Logs
{
    public class CatalogueLogsTabViewModel : TabItemViewModel<CatalogueHeaderDetailViewModel>
    {
        /// <summary>
        /// The attached property is registered under the name DataGrid, and setting it on an
        /// element runs OnDataGridChanged.
        /// </summary>
        public static readonly DependencyProperty VGridViewProperty = DependencyProperty.RegisterAttached("DataGrid",
            typeof(VGridView),
            typeof(CatalogueLogsTabViewModel), new FrameworkPropertyMetadata(new PropertyChangedCallback(OnDataGridChanged)));

        /// <summary>
        /// This field is static, so every instance exports the grid attached most recently, and
        /// Cleanup on any instance clears it.
        /// </summary>
        private static VGridView _dataGrid = null;

        private CatalogueHeaderDetailViewModel _catalogueDetail;
        private string _exportFileName;
        private CultureInfo _cultureToRestore;
        private CatalogueLogCollectionViewModel _logsCollection;
        private RelayCommand _printLogsCommand;

        public string ExportFileName
        {
            get { return _exportFileName; }

            set
            {
                Set(() => ExportFileName, ref _exportFileName, value);
            }
        }

        public CatalogueLogCollectionViewModel LogsCollection
        {
            get { return _logsCollection; }

            set
            {
                Set(() => LogsCollection, ref _logsCollection, value);
            }
        }

        public RelayCommand PrintLogsCommand
        {
            get { return _printLogsCommand ?? (_printLogsCommand = new RelayCommand(NavigatePrintLogs, CanPrintLogs)); }
        }
        public static void SetDataGrid(DependencyObject element, VGridView value)
        {
            element.SetValue(VGridViewProperty, value);
        }

        public static VGridView GetDataGrid(DependencyObject element)
        {
            return (VGridView)element.GetValue(VGridViewProperty);
        }
        /// <summary>
        /// The handler stores the element that carries the property, cast to VGridView, rather than
        /// args.NewValue. The property therefore has to be set on the grid itself, and any other
        /// element leaves the field null.
        /// </summary>
        public static void OnDataGridChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            _dataGrid = obj as VGridView;
        }

        public CatalogueLogsTabViewModel(INavigationContext context) : base(context, "LOGS", false)
        {
        }

        public CatalogueLogsTabViewModel()
        {
        }

        private bool CanPrintLogs()
        {
            // Printing needs a non-empty collection with all pages loaded, so the export runs only
            // after the whole log has arrived.
            return LogsCollection != null && LogsCollection.Any() && LogsCollection.IsAllPagesLoaded;
        }

        private void NavigatePrintLogs()
        {
            var tempTask = ExportToExcelAsync();
        }

        /// <summary>
        /// The order of steps matters. The culture is switched before the workbook is built so cell
        /// text uses it, and it is restored only after the download has finished. A cancelled
        /// download is caught, so busy state and culture are still reset. An empty path means
        /// nothing was saved, so no alert or file launch follows.
        /// </summary>
        private async Task ExportToExcelAsync()
        {
            SetCulture();

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();

            // Without a catalogue the name is "Catalogue Log". Characters that are invalid or
            // awkward in file names become spaces, so "Oil/Fuel_AuditLogs" becomes "Oil
            // Fuel_AuditLogs".
            string fileName = _catalogueDetail != null ? _catalogueDetail.CatName + "_AuditLogs" : "Catalogue Log";
            Regex regularExpression = new Regex("[;\\/:*?\"<>|&']");
            fileName = regularExpression.Replace(fileName, " ");

            Stream stream = new MemoryStream();
            var workbook = this.CreateWorkbook(_dataGrid);
            formatProvider.Export(workbook, stream);
            // Rewinds the stream so the download service reads the workbook from its first byte.
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The name takes the first extension the format provider supports.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            string path = string.Empty;
            AddIsBusy();
            try
            {
                path = await VMService.DataService.DocumentService.ProcessDocumentDownload(
                                                                            response,
                                                                            new ProgressIndicator(),
                                                                            new CustomQueueRequest()
                                                                            {
                                                                                HideDownloadedDocumentOnUI = false
                                                                            });

            }
            catch (OperationCanceledException)
            { }

            RemoveIsBusy();

            RestoreCulture();

            if (!string.IsNullOrEmpty(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported to excel succesfully");
                Process.Start(path);
            }
        }
        /// <summary>
        /// Undoes only a switch that SetCulture actually made. Clearing the field makes a second
        /// call do nothing.
        /// </summary>
        private void RestoreCulture()
        {
            if (this._cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = this._cultureToRestore;
                this._cultureToRestore = null;
            }
        }

        /// <summary>
        /// Reads the static grid without a null check, so a grid must already be attached. The
        /// culture changes only when the grid respects its localization language and that
        /// language's specific culture differs by name, ignoring case, from the thread's culture.
        /// </summary>
        private void SetCulture()
        {
            if (_dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo newCulture = null;
                newCulture = _dataGrid.Language.GetSpecificCulture();
                if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name, newCulture.Name, StringComparison.OrdinalIgnoreCase))
                {
                    this._cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = newCulture;
                }
            }
        }

        /// <summary>
        /// Exports only bound columns, in display order, with undo history turned off while cells
        /// are filled. Rows 0–1 hold the title and row 2 holds the headers when they are shown.
        /// With headers, two items land on rows 3 and 4. Without headers they land on rows 2 and 3.
        /// </summary>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            var currentWorkbook = new Workbook();
            var currentWorksheet = currentWorkbook.Worksheets.Add();
            currentWorkbook.History.IsEnabled = false;

            IList<GridViewBoundColumnBase> boundColumns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();

            currentWorksheet = SpreadsheetHelper.SetWidthOfColumns(currentWorksheet, grid.GroupDescriptors.Count, boundColumns);

            SpreadsheetHelper.SetFormatForColumn(currentWorksheet, boundColumns);

            var currentRow = 0;
            if (grid.ShowColumnHeaders)
            {
                this.AddHeaderRow(currentWorkbook, currentWorksheet, grid.GroupDescriptors.Count, boundColumns);
                currentRow = 1;
            }

            this.AddDataRows(currentWorkbook, currentWorksheet, currentRow, 0, grid.Items, boundColumns);

            return currentWorkbook;
        }

        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            // Header cells start after one column per group descriptor, while data cells always
            // start at column 0.
            int startColumnIndex = numberOfGroupDescriptors;

            // Row 3 gets a 60-point height here. AddDataRows runs later and sets the row heights
            // again.
            worksheet.Rows[3].SetHeight(new RowHeight(this.PointToPixelConverter(60), true));
            CellStyle gridHeaderRowStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            gridHeaderRowStyle = SpreadsheetHelper.SetGridHeaderRowStyle(gridHeaderRowStyle);

            for (int i = 0; i < columns.Count; i++)
            {
                // A TextBlock header exports its Text and any other non-null header exports its
                // ToString(). A null header leaves the cell empty but still styled.
                if (columns[i].Header is TextBlock)
                {
                    worksheet.Cells[2, startColumnIndex + i].SetValue((columns[i].Header as TextBlock).Text);

                }
                else
                {
                    if (columns[i].Header != null)
                    {
                        worksheet.Cells[2, startColumnIndex + i].SetValue(columns[i].Header.ToString());
                    }

                }

                worksheet.Cells[2, startColumnIndex + i].SetStyleName("GridHeaderRowStyle");
                worksheet.Cells[2, startColumnIndex + i].SetHorizontalAlignment(RadHorizontalAlignment.Left);
            }
        }

        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, System.Collections.IList items, IList<GridViewBoundColumnBase> columns)
        {

            CellStyle dataRowStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            dataRowStyle = SpreadsheetHelper.SetGridDataRowStyle(dataRowStyle);

            // The title covers rows 0 and 1, merged across every exported column. It holds the
            // catalogue name, or an empty value without one, in bold 16-point type, centred.
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();

            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);

            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);

            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(_catalogueDetail != null ? _catalogueDetail.CatName : "");

            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);

            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);

            IFill fill = new PatternFill(PatternType.Solid, System.Windows.Media.Colors.White, System.Windows.Media.Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(fill);

            // The loop runs three past the item count so heights cover the title and header rows
            // too: row 2 is 30 points and every other row is 20. Iterations past the last item
            // only set heights.
            for (int i = 0; i < items.Count + 3; i++)
            {
                if (i == 2)
                {
                    worksheet.Rows[i].SetHeight(new RowHeight(this.PointToPixelConverter(30), true));
                }
                else
                {
                    worksheet.Rows[i].SetHeight(new RowHeight(this.PointToPixelConverter(20), true));
                }

                if (i >= items.Count)
                {
                    continue;
                }

                for (int j = 0; j < columns.Count; j++)
                {
                    // Dates are formatted with the thread's current culture, which SetCulture may
                    // have switched. Decimals are rounded to two places, so 3.14159 becomes 3.14.
                    // Every value is written as text, and a null value leaves the cell empty.
                    var value = columns[j].GetValueForItem(items[i]);
                    if (value != null)
                    {
                        if (value is DateTime)
                        {
                            value = ((DateTime)value).ToString();
                        }
                    }

                    if (value != null)
                    {
                        if (value is decimal)
                        {
                            value = decimal.Round((decimal)value, 2);
                        }
                    }


                    // Adds 2 to the start row so data sits below the two title rows.
                    int cellRowIndex = startRowIndex + i + 2;
                    int cellColumnIndex = startColumnIndex + j;
                    worksheet.Cells[cellRowIndex, cellColumnIndex].SetValue(value != null ? value.ToString() : null);
                    worksheet.Cells[cellRowIndex, cellColumnIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }

        private double PointToPixelConverter(double point)
        {
            // Converts points to pixels at 96 per inch, so 30 points becomes 40 pixels.
            return point / 0.75;
        }

        /// <summary>
        /// Despite its name, this only re-queries the print command's CanExecute.
        /// </summary>
        private void RaisePropertyChanged()
        {
            _printLogsCommand?.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Unsubscribes before cleanup so the discarded collection can no longer toggle the
        /// command.
        /// </summary>
        private void CleanUpData()
        {
            if (LogsCollection != null)
            {
                LogsCollection.OnRefreshComplete -= RaisePropertyChanged;
                LogsCollection.Cleanup();
                LogsCollection = null;
            }
        }

        public override void Refresh(CatalogueHeaderDetailViewModel parameter)
        {
            // The old logs are released first, so a null parameter leaves no logs and printing
            // disabled.
            CleanUpData();

            if (parameter != null)
            {
                LogsCollection = new CatalogueLogCollectionViewModel(NavigationContext, parameter.CatId);
                // Subscribes before Refresh so that a completion raised during loading still
                // updates the command.
                LogsCollection.OnRefreshComplete += RaisePropertyChanged;
                LogsCollection.Refresh();
                _catalogueDetail = parameter;
            }

            RaisePropertyChanged();

            base.Refresh(parameter);
        }

        /// <summary>
        /// Clearing the static grid affects every instance, not only this one.
        /// </summary>
        public override void Cleanup()
        {
            CleanUpData();
            _printLogsCommand = null;
            _catalogueDetail = null;
            _cultureToRestore = null;
            _dataGrid = null;
            base.Cleanup();
        }

    }
}
