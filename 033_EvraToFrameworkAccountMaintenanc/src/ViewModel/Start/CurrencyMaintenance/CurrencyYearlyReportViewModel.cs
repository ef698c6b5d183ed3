/*
 * Builds an Excel sheet of monthly currency rates for a chosen year and opens it. Changing
 * EffectiveYear calls AddIsDirty, and PrintCommand can run only while IsDirty is true. Printing
 * validates the year and fetches that year's monthly history from the accounts service, wrapping
 * each record. CreatWorkBook and FormatExcel lay the wrapped records out in a worksheet. The sheet
 * is exported as xlsx into memory and handed to the document service, and the returned path is
 * opened. The wrapper list is shared state: it is cleaned and emptied before each fetch and again
 * in Cleanup.
 */
using System;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Icons;
using GalaSoft.MvvmLight;
using System.ComponentModel;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Contracts.Custom.Accounts;
using GalaSoft.MvvmLight.Command;
using System.Linq;
using Telerik.Windows.Documents.Spreadsheet.Model;
using System.IO;
using CefSharp;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Model;
using System.Diagnostics;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.CurrencyMaintenance
{
    /// <summary>
    /// Viewmodel for CurrencyYearlyReport
    /// </summary>
    public class CurrencyYearlyReportViewModel : BaseNavigationViewModel
    {
        #region Private Variables

        private DateTime? _effectiveYear;
        private DateTime? _effectiveYearEndDate;
        /// <summary>
        /// Holds the wrappers from the latest fetch; each entry's Cleanup must be called before the
        /// list is emptied or dropped.
        /// </summary>
        private List<MonthlyCurrencyHistoryViewModeWrapper> _currencyHistoryToExport;
        private RelayCommand _printCommand;

        #endregion

        #region Public Properties

        public DateTime? EffectiveYear
        {
            get
            {
                return _effectiveYear;
            }
            set
            {
                // Set returns true only when the value actually changes, so assigning the same
                // year does not call AddIsDirty; the constructor's first assignment (from null)
                // does.
                if (this.Set(() => this.EffectiveYear, ref _effectiveYear, value))
                {
                    this.AddIsDirty();
                }
            }
        }

        public DateTime? EffectiveYearEndDate
        {
            get
            {
                return _effectiveYearEndDate;
            }
            set
            {
                this.Set(() => this.EffectiveYearEndDate, ref _effectiveYearEndDate, value);
            }
        }

        public List<MonthlyCurrencyHistoryViewModeWrapper> CurrencyHistoryToExport
        {
            get
            {
                return _currencyHistoryToExport;
            }
            set
            {
                this.Set(() => this.CurrencyHistoryToExport, ref _currencyHistoryToExport, value);
            }
        }

        public RelayCommand PrintCommand
        {
            get
            {
                // Created lazily and cached; Cleanup nulls the field, so a later read builds a
                // fresh command.
                return _printCommand ?? (_printCommand = new RelayCommand(Print, CanPrint));
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Default Public Constructor
        /// </summary>
        public CurrencyYearlyReportViewModel()
            : base("Currency Yearly Report", "")
        {
            // Defaults the report to January 1 of the current year. Because this is a change from
            // null, the setter calls AddIsDirty.
            EffectiveYear = new DateTime(DateTime.Now.Year, 1, 1);
            EffectiveYearEndDate = new DateTime(DateTime.Now.Year, 12, 31);
            AddValidationRules();
        }

        #endregion

        private void AddValidationRules()
        {
            var prop1 = ObservableObject.GetPropertyName(() => this.EffectiveYear);

            // The rule rejects a missing year or any year before 1950. Returning null means the
            // property is valid.
            this.ValidationRules.Add(prop1, () =>
            {
                if (!EffectiveYear.HasValue)
                {
                    return "Year is mandatory.";
                }
                else if (EffectiveYear.HasValue && EffectiveYear.Value.Year < 1950)
                {
                    return "Invalid year selected";
                }
                return null;
            });
        }

        private bool CanPrint()
        {
            // Printing is available only while the view model is dirty. OnIsDirtyChanged re-raises
            // CanExecute so the button follows this flag.
            return IsDirty;
        }

        private void Print()
        {
            if (Validate())
            {
                // The task is started but not awaited, so Print returns at the first await inside
                // the export. Busy state and closing are handled inside the task.
                var t = PrintCurrencyHistoryExcelSheet();
            }
        }

        private async Task PrintCurrencyHistoryExcelSheet()
        {
            // Previous wrappers are cleaned up before the refetch so no stale rows leak into the
            // new sheet.
            if (CurrencyHistoryToExport != null && CurrencyHistoryToExport.Any())
            {
                foreach (var history in CurrencyHistoryToExport)
                {
                    history.Cleanup();
                }
                CurrencyHistoryToExport.Clear();
            }

            var formatProvider = new XlsxFormatProvider();
            // Produces "Currency History Rates <year>_<yyyyMMddHHmmss>", with the year left blank
            // when none is set. The extension is appended later from the format provider.
            string fileName = string.Format("Currency History Rates {0}_{1}", (EffectiveYear.HasValue ? EffectiveYear.Value.Year.ToString() : ""), DateTime.Now.ToString("yyyyMMddHHmmss"));
            AddIsBusy();
            try
            {
                // Any previous token is released and a new one is created, so each fetch has its
                // own cancellation.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                List<MonthlyCurrencyHistory> currencyHistory = await this.VMService.DataService.AccountsServiceCoreAPI.GetCurrencyHistoryByYear(EffectiveYear, token);
                if (currencyHistory != null && currencyHistory.Any())
                {
                    // The list is replaced only when rows come back. On an empty result or a
                    // cancellation it stays as the emptied (or null) list, and the export still
                    // runs, producing a sheet without data.
                    CurrencyHistoryToExport = currencyHistory.Select(x => new MonthlyCurrencyHistoryViewModeWrapper(x)).ToList();
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // Rewinding to the start is required before handing the stream on, because Export
            // leaves the position at the end.
            Stream stream = new MemoryStream();
            Workbook workbook = CreatWorkBook(CurrencyHistoryToExport);
            formatProvider.Export(workbook, stream);
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // SupportedExtensions.First() supplies the file extension for the xlsx provider.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            AddIsBusy();
            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();
            if (!string.IsNullOrEmpty(path))
            {
                // The returned path is opened with the system's default handler. No file is opened
                // when the download yields no path.
                Process.Start(path);
            }

            // Clearing dirty disables PrintCommand again through OnIsDirtyChanged before the view
            // closes.
            ClearIsDirty();
            Close();
        }

        /// <summary>
        /// Layout: title at row 1, column 0; headers at row 5; one row per currency from row 6.
        /// Column 0 holds the code and column 1 the description, and month columns start at column
        /// 2. With no data, an empty worksheet is returned and no formatting is applied.
        /// </summary>
        private Workbook CreatWorkBook(List<MonthlyCurrencyHistoryViewModeWrapper> dataToExport)
        {
            Workbook workbook = new Workbook();
            var worksheet = workbook.Worksheets.Add();
            workbook.History.IsEnabled = false;

            //Creating header
            if (dataToExport != null && dataToExport.Any())
            {
                // Months are sorted by MonthNumber before Distinct, which keeps first-seen order,
                // so columns run in calendar order. RateMonth must be a full English month name,
                // because it is parsed later with the "MMMM" format.
                List<string> monthList = dataToExport.OrderBy(y => y.MonthNumber).Select(x => x.RateMonth).Distinct().ToList();
                List<string> currencyList = dataToExport.OrderBy(y => y.Currency).Select(x => x.Currency).Distinct().ToList();
                int currentRow = 2;
                int rowStart = 5;
                worksheet.Cells[1, 0].SetValue("Currency History Report For Year " + (EffectiveYear.HasValue ?  EffectiveYear.Value.Year.ToString():""));
                worksheet.Cells[1, 0].SetIsBold(true);
                worksheet.Cells[rowStart, 0].SetValue("Code");
                worksheet.Cells[rowStart, 1].SetValue("Description");

                // When the report year is the current year, the current month gets only the P & L
                // column. Its balance-sheet column is omitted.
                bool isCurrentMonth = false;
                if(EffectiveYear.HasValue && EffectiveYear.Value.Year == DateTime.Now.Year)
                {
                    isCurrentMonth = true;
                }

                if (monthList != null && monthList.Any())
                {
                    // The YTD header year comes from the first record's RateYear, which must have
                    // a value.
                    int currentYear = dataToExport.FirstOrDefault().RateYear.Value;
                    foreach (var month in monthList)
                    {
                        // Adding Monthly Columns to worksheet
                        worksheet.Cells[rowStart, currentRow].SetValue(month + "\nP & L Actual \nRate");
                        worksheet.Cells[rowStart, currentRow].SetIsBold(true);
                        worksheet.Cells[rowStart, currentRow].SetIsWrapped(true);
                        currentRow++;

                       // Example: for the current year with months January to March and March as
                       // the current month, the columns are Jan P&L (2), Jan BS (3), Feb P&L (4),
                       // Feb BS (5), Mar P&L (6), and YTD (7).
                       DateTime convertMonth = DateTime.ParseExact(month, "MMMM", System.Globalization.CultureInfo.InvariantCulture);
                        if(!isCurrentMonth || !(convertMonth.Month == DateTime.Now.Month))
                        {
                            worksheet.Cells[rowStart, currentRow].SetValue(month + "\nBalance Sheet \nRate");
                            worksheet.Cells[rowStart, currentRow].SetIsBold(true);
                            worksheet.Cells[rowStart, currentRow].SetIsWrapped(true);
                            currentRow++;
                        }
                    }

                    // Add YTD Coulmn
                    worksheet.Cells[rowStart, currentRow].SetValue(currentYear.ToString() +" YTD\nAverage \n P & L Rate");
                    worksheet.Cells[rowStart, currentRow].SetIsBold(true);
                    worksheet.Cells[rowStart, currentRow].SetIsWrapped(true);
                    currentRow++;

                    if (currencyList != null && currencyList.Any())
                    {
                        foreach (var currency in currencyList)
                        {
                            rowStart += 1;
                            // currentRow is reset to column 2 for each currency row; despite its
                            // name, it tracks the column index.
                            currentRow = 2;
                            worksheet.Cells[rowStart, 0].SetValue(currency);
                            worksheet.Cells[rowStart, 0].SetIsBold(true);
                            decimal averageYTDRate = 0;
                            foreach (var month in monthList)
                            {
                                MonthlyCurrencyHistoryViewModeWrapper rateDetail = dataToExport.Where(x => x.Currency == currency && x.RateMonth == month).FirstOrDefault();
                                // The description is rewritten on every month pass, so the last
                                // month's record decides it. It is blank if that month has no
                                // record.
                                worksheet.Cells[rowStart, 1].SetValue(rateDetail != null && rateDetail.Entity != null ? rateDetail.Entity.CurrencyDescription : "");
                                worksheet.Cells[rowStart, currentRow].SetValue(rateDetail != null && rateDetail.Entity != null && rateDetail.Entity.OpeningRate.HasValue ? rateDetail.OpeningRate.Value.ToString() : "");
                                currentRow++;

                                DateTime convertMonth = DateTime.ParseExact(month, "MMMM", System.Globalization.CultureInfo.InvariantCulture);
                                // This must mirror the header test above so that each currency's
                                // values stay aligned with the month columns.
                                if (!isCurrentMonth || !(convertMonth.Month == DateTime.Now.Month))
                                {
                                    worksheet.Cells[rowStart, currentRow].SetValue(rateDetail != null && rateDetail.Entity != null && rateDetail.Entity.ClosingRate.HasValue ? rateDetail.ClosingRate.Value.ToString() : "");
                                    currentRow++;
                                }
                                // Only opening (P & L) rates feed the average. A missing month
                                // adds 0.
                                averageYTDRate = averageYTDRate + ((rateDetail != null && rateDetail.Entity != null && rateDetail.OpeningRate.HasValue) ? rateDetail.OpeningRate.Value : 0);
                            }
                            // The sum is divided by all listed months, not only those with a rate.
                            // For example, opening rates 1.2 and 1.4 with one month missing out of
                            // three give 2.6 / 3 ≈ 0.8667.
                            averageYTDRate = averageYTDRate / (monthList.Count);
                            worksheet.Cells[rowStart, currentRow].SetValue(averageYTDRate.ToString());
                            currentRow++;
                        }
                    }
                }
                // Example: 3 months gives columns 0 to 9 formatted. That covers code, description,
                // two columns per month and the YTD column.
                FormatExcel(worksheet, monthList.Count * 2 + 4);
            }
            return workbook;
        }

        /// <summary>
        /// Formatting excel
        /// </summary>
        private void FormatExcel(Worksheet worksheet, int columncount)
        {
            ThemableFontFamily fontFamily = new ThemableFontFamily(new System.Windows.Media.FontFamily("Arial"));
            for (int i = 0; i < columncount; i++)
            {
                // Column 0 is bold and left-aligned. Column 1 is unwrapped, auto-fit and
                // left-aligned. Columns 2 and above get width 100 and right alignment. Every
                // column is Arial 8 pt and locked.
                worksheet.Columns[i].SetFontFamily(fontFamily);
                worksheet.Columns[i].SetIsWrapped(true);
                worksheet.Columns[i].SetFontSize(PointToPixelConverter(8)); //Point to pixel converter used as telerik ignore the value set and considers value as Pixel
                if (i == 0)
                {
                    worksheet.Columns[i].SetIsBold(true);
                }
                if (i > 1)
                {
                    worksheet.Columns[i].SetWidth(new ColumnWidth(100, true));
                }
                if (i == 1)
                {
                    worksheet.Columns[i].SetIsWrapped(false);
                    worksheet.Columns[i].AutoFitWidth();
                }
                if (i >= 2)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                }
                else
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                }
                worksheet.Columns[i].SetIsLocked(true);
            }
            //Setting Main Heading
            worksheet.Cells[1, 0].SetIsWrapped(false);
            worksheet.Cells[1, 0].SetFontFamily(fontFamily);
            worksheet.Cells[1, 0].SetFontSize(PointToPixelConverter(14));

            // Setting Second header
            worksheet.Rows[5].SetIsBold(true);
            worksheet.Rows[5].SetFontSize(PointToPixelConverter(9));
            worksheet.Rows[5].SetHorizontalAlignment(RadHorizontalAlignment.Center);
        }

        /// <summary>
        /// Method to convert point size to pixel size
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            // One pixel is 0.75 point, so dividing converts points to pixels: 8 pt gives about
            // 10.67 and 14 pt gives about 18.67.
            return point / 0.75;
        }

        #region Implementation of BaseViewModel

        /// <summary>
        /// Method to call while Command changes to raise events
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_printCommand != null)
            {
                // Refreshes PrintCommand's CanExecute only if the command has been created.
                _printCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Method to call when IsDirty Changes
        /// </summary>
        protected override void OnIsDirtyChanged()
        {
            base.OnIsDirtyChanged();
            // Ties the Print button's enabled state to every change of the dirty flag.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Method to check whether the ViewModel can close
        /// </summary>
        public override bool CanClose()
        {
            // Closing is refused while the fetch or the download holds the busy state.
            return !IsBusy;
        }

        /// <summary>
        /// Method to clean up the resources
        /// </summary>
        public override void Cleanup()
        {
            if (CurrencyHistoryToExport != null)
            {
                if (CurrencyHistoryToExport.Any())
                {
                    foreach (var item in CurrencyHistoryToExport)
                    {
                        // Each wrapper is cleaned individually before the list is cleared and
                        // dropped, matching the cleanup done before each refetch.
                        item.Cleanup();
                    }
                }
                CurrencyHistoryToExport.Clear();
                CurrencyHistoryToExport = null;
            }
            // Dropping the cached command means the PrintCommand getter creates a new one if it is
            // read after cleanup.
            _printCommand = null;
            base.Cleanup();
        }

        #endregion


    }
}
