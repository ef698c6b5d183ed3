/*
 * Exports one vessel's onboard crew account transactions for a chosen month to an xlsx file that
 * the user picks. GetTransactionDetails loads the release version, then the vessel header, then
 * the transaction rows. Its finally block shows a save dialog, builds the workbook and opens the
 * saved file. CreateWorkbook makes one worksheet for each account type and currency pair. For each
 * sheet, SetSummaryWorksheetData writes a vessel and account header block, a column header row and
 * one row per transaction. Heights and font sizes are given in points and converted to pixels by
 * PointToPixelConverter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Media;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Resource.Helpers;
using GlobalSettings = EvraTo.Framework.Common.Model.SharedAPI.GlobalSettings;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class ExportToExcelTransactionDetails : EvraTo.Framework.Common.ViewModel.BaseViewModel
    {
        #region [Declaration]

        /// <summary>
        /// Thin, fully opaque black border, built once in the constructor.
        /// </summary>
        private CellBorder borderBlack;

        #endregion

        #region [Constructor]
        /// <summary>
        /// The vessel id picks the vessel for the header lookup and the service call. The selected
        /// month drives the service query and the file and sheet names. The from and to dates are
        /// only printed in the Account Period cell.
        /// </summary>
        public ExportToExcelTransactionDetails(string vesselId, DateTime selectedTransactionMonth, DateTime fromDate, DateTime toDate)
        {
            _vesselId = vesselId;
            _selectedTransactionMonth = selectedTransactionMonth;
            _fromDate = fromDate;
            _toDate = toDate;
            borderBlack = new CellBorder(CellBorderStyle.Thin, new ThemableColor(System.Windows.Media.Color.FromArgb(255, 0, 0, 0)));
        }
        #endregion

        #region [Property]

        private string _releaseVersion;
        public string ReleaseVersion
        {
            get { return _releaseVersion; }
            set { this.Set(() => this.ReleaseVersion, ref _releaseVersion, value); }
        }

        /// <summary>
        /// Created lazily by GetVesselHeaderDetail and reused on later calls. Its VesselDetail
        /// supplies name, IMO and type for the file name and header rows, and every read guards
        /// against it being null.
        /// </summary>
        private EvraTo.Framework.Common.Module.ViewModel.Marine.VesselHeaderDetailViewModel _vesselSummaryDetails;
        public EvraTo.Framework.Common.Module.ViewModel.Marine.VesselHeaderDetailViewModel VesselSummaryDetails
        {
            get { return _vesselSummaryDetails; }
            set { this.Set(() => this.VesselSummaryDetails, ref _vesselSummaryDetails, value); }
        }

        private DateTime _selectedTransactionMonth;
        private DateTime _fromDate;
        private DateTime _toDate;

        private string _vesselId;
        #endregion

        #region [Method]
        /// <summary>
        /// Releasing the previous token before creating a new one lets a new call supersede one
        /// still in flight. The vessel header is awaited before the transactions because the file
        /// name and header cells read VesselSummaryDetails.
        /// </summary>
        public async Task GetTransactionDetails()
        {
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();
            List<OBCrewTransactionExportDetail> transactionDetailsList = null;

            // On cancellation the list stays null, so the finally block below does nothing.
            try
            {
                await this.GetReleaseVersion(token);
                await this.GetVesselHeaderDetail(_vesselId);
                // Only this call receives the cancellation token; the rows it returns feed the
                // export below.
                transactionDetailsList = await VMService.DataService.VesselOnboardCrewService.GetTransactionDetailForExport(_vesselId, _selectedTransactionMonth, token);
            }
            catch (OperationCanceledException)
            {
                //Do nothing This exception while navigation which request CancelationToken and Cancelation requested
            }
            finally
            {
                // The export runs in finally, but only when rows came back. A null or empty list
                // means no dialog is shown at all.
                if (transactionDetailsList != null && transactionDetailsList.Any())
                {
                    IWorkbookFormatProvider formatProvider;
                    formatProvider = new XlsxFormatProvider();
                    SaveFileDialog dialog = new SaveFileDialog();
                    // The name joins vessel name, IMO, month abbreviation with year, and a
                    // timestamp. If the header data is missing, the name and IMO segments come out
                    // empty, for example "OnboardAccDetails___" followed by the month part.
                    dialog.FileName = $"OnboardAccDetails_{this.VesselSummaryDetails?.VesselDetail?.Name}_{this.VesselSummaryDetails?.VesselDetail?.Imo}_{_selectedTransactionMonth:MMM} {_selectedTransactionMonth.Year}_{DateTime.Now.ToString("yyyyMMddhhmmssfff")}";
                    // The null argument formats as an empty string. With the xlsx provider the
                    // filter becomes " Excel Files|*.xlsx".
                    dialog.Filter = String.Format("{0} Excel Files|*{1}", null, formatProvider.SupportedExtensions.First());
                    // Any dialog result other than Cancel goes on to write the file.
                    if (dialog.ShowDialog() != DialogResult.Cancel)
                    {
                        // The workbook is built inside the using block so the stream from OpenFile
                        // is disposed right after Export writes to it.
                        using (System.IO.Stream stream = dialog.OpenFile())
                        {
                            Workbook workbook = CreateWorkbook(transactionDetailsList);
                            formatProvider.Export(workbook, stream);
                        }
                    }
                    else
                    {
                        // Clearing FileName on cancel makes the check below skip the success alert
                        // and the launch.
                        dialog.FileName = string.Empty;
                    }
                    if (dialog != null && !string.IsNullOrEmpty(dialog.FileName))
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Infomation, "Data exported succesfully");
                        // Process.Start on a file path opens it with the application associated
                        // with its extension.
                        System.Diagnostics.Process.Start(dialog.FileName);
                    }
                }
            }
        }

        /// <summary>
        /// The three style names registered here are the ones SetSummaryWorksheetData applies by
        /// name, so the strings must match in both places.
        /// </summary>
        private Workbook CreateWorkbook(List<OBCrewTransactionExportDetail> transactionDetailsList)
        {
            Workbook workbook = new Workbook();
            CellStyle gridHeaderRowStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom);
            gridHeaderRowStyle = SpreadsheetHelper.SetGridHeaderRowStyle(gridHeaderRowStyle);

            CellStyle gridDataRowStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom);
            gridDataRowStyle = SpreadsheetHelper.SetGridDataRowStyle(gridDataRowStyle);

            // The wrap style starts from the same settings as the plain data style, then adds
            // wrapping, left alignment and Arial. BeginUpdate and EndUpdate batch these changes.
            CellStyle gridWrapDataRowStyle = workbook.Styles.Add("GridWrapDataRowStyle", CellStyleCategory.Custom);
            gridWrapDataRowStyle = SpreadsheetHelper.SetGridDataRowStyle(gridWrapDataRowStyle);
            gridWrapDataRowStyle.BeginUpdate();
            gridWrapDataRowStyle.IsWrapped = true;
            gridWrapDataRowStyle.HorizontalAlignment = RadHorizontalAlignment.Left;
            FontFamily Arial = new FontFamily("Arial");
            ThemableFontFamily themableFontFamily = new ThemableFontFamily(Arial);
            gridWrapDataRowStyle.FontFamily = themableFontFamily;
            gridWrapDataRowStyle.EndUpdate();

            // Grouping uses an anonymous key, so each distinct account type and currency pair gets
            // its own sheet. For example, rows in USD, EUR and USD under one account type produce
            // two worksheets.
            var ss = transactionDetailsList.GroupBy(x => new { x.AccountType, x.TransactionCurrency });

            foreach (var accountGroup in ss)
            {
                var worksheet = workbook.Worksheets.Add();
                // The sheet name is the account type's enum name, the currency, the month
                // abbreviation and the year, joined with underscores and a space.
                worksheet.Name = accountGroup.Key.AccountType.ToString() + "_" + accountGroup.Key.TransactionCurrency + "_" + _selectedTransactionMonth.ToString("MMM") + " " + _selectedTransactionMonth.Year.ToString();
                // Turns off undo history recording for the edits that follow on the generated
                // workbook.
                workbook.History.IsEnabled = false;

                // The helper's returned worksheet replaces the local reference. The summary rows
                // written next start at row index 4.
                worksheet = SpreadsheetHelper.AddImageHeader(worksheet, 16);
                // Rows are ordered by TransactionDate newest first; rows with no date sort last,
                // and the writer below treats the date as optional.
                worksheet = SetSummaryWorksheetData(workbook, worksheet, accountGroup.OrderByDescending(x => x.TransactionDate).ToList());
            }

            return workbook;
        }
        /// <summary>
        /// Reorders the list passed in, which is a fresh ToList from CreateWorkbook, so the group
        /// itself is untouched. It moves one balance-type row to the top. An opening balance is
        /// preferred, then brought forward, then salary credited. Only the first match of the
        /// chosen type moves.
        /// </summary>
        private Worksheet SetSummaryWorksheetData(Workbook workbook, Worksheet summaryWorksheet, List<OBCrewTransactionExportDetail> transactionDetail)
        {
            OBCrewTransactionExportDetail accountDetail;
            // Example: for a newest-first list [X, BF, Y] with no opening balance row, BF moves to
            // the front, giving [BF, X, Y].
            if (transactionDetail.Any(x => x.TransactionType == OBTransactionType.OpeningBalanceInCurrency))
            {
                var entry = transactionDetail.FirstOrDefault(x => x.TransactionType == OBTransactionType.OpeningBalanceInCurrency);
                transactionDetail.Remove(entry);
                transactionDetail.Insert(0, entry);
            }
            else if (transactionDetail.Any(x => x.TransactionType == OBTransactionType.BroughtForwardInCurrency))
            {
                var entry = transactionDetail.FirstOrDefault(x => x.TransactionType == OBTransactionType.BroughtForwardInCurrency);
                transactionDetail.Remove(entry);
                transactionDetail.Insert(0, entry);
            }
            else if (transactionDetail.Any(x => x.TransactionType == OBTransactionType.SalaryCreditedToAccountPerContractInCurrency))
            {
                var entry = transactionDetail.FirstOrDefault(x => x.TransactionType == OBTransactionType.SalaryCreditedToAccountPerContractInCurrency);
                transactionDetail.Remove(entry);
                transactionDetail.Insert(0, entry);
            }

            // The list must be non-empty for the header reads below. Groups from CreateWorkbook
            // always hold at least one row. The first row, after the move above, supplies account
            // type, currency and status.
            accountDetail = transactionDetail.FirstOrDefault();
            // Heights are given in points. For example, 20.75 pt becomes about 27.67 pixels.
            summaryWorksheet.Rows[4].SetHeight(new RowHeight(PointToPixelConverter(20.75), allowAutoFit: true));
            summaryWorksheet.Rows[5].SetHeight(new RowHeight(PointToPixelConverter(20.75), allowAutoFit: true));
            summaryWorksheet.Rows[6].SetHeight(new RowHeight(PointToPixelConverter(15), allowAutoFit: true));
            summaryWorksheet.Rows[7].SetHeight(new RowHeight(PointToPixelConverter(15.75), allowAutoFit: true));
            summaryWorksheet.Rows[8].SetHeight(new RowHeight(PointToPixelConverter(20.75), allowAutoFit: true));
            summaryWorksheet.Rows[9].SetHeight(new RowHeight(PointToPixelConverter(35.50), allowAutoFit: true));

            // Columns 0–2 of row 4 merge into the sheet title, which shows the account type
            // description followed by the currency in parentheses.
            summaryWorksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 2)].Merge();
            summaryWorksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 2)].SetIsBold(true);
            summaryWorksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 2)].SetFontSize(PointToPixelConverter(11));
            summaryWorksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 2)].SetValue(accountDetail.AccountType.GetDescription() + " (" + accountDetail.TransactionCurrency + ")");
            summaryWorksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 2)].SetVerticalAlignment(RadVerticalAlignment.Center);
            summaryWorksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 2)].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            summaryWorksheet.Cells[new CellIndex(4, 3)].SetIsBold(true);
            summaryWorksheet.Cells[new CellIndex(4, 3)].SetFontSize(PointToPixelConverter(10));
            summaryWorksheet.Cells[new CellIndex(4, 3)].SetValue("Vessel Name");
            summaryWorksheet.Cells[new CellIndex(4, 3)].SetVerticalAlignment(RadVerticalAlignment.Center);
            summaryWorksheet.Cells[new CellIndex(4, 3)].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            summaryWorksheet.Cells[new CellIndex(4, 4), new CellIndex(4, 15)].Merge();
            summaryWorksheet.Cells[new CellIndex(4, 4), new CellIndex(4, 15)].SetFontSize(PointToPixelConverter(10));
            summaryWorksheet.Cells[new CellIndex(4, 4), new CellIndex(4, 15)].SetValue(this.VesselSummaryDetails != null && this.VesselSummaryDetails.VesselDetail != null ? this.VesselSummaryDetails.VesselDetail.Name : "");
            summaryWorksheet.Cells[new CellIndex(4, 4), new CellIndex(4, 15)].SetVerticalAlignment(RadVerticalAlignment.Center);
            summaryWorksheet.Cells[new CellIndex(4, 4), new CellIndex(4, 15)].SetHorizontalAlignment(RadHorizontalAlignment.Left);


            // The IMO, type, period and status rows are written only when the header view model
            // exists. The inner checks still guard against a null VesselDetail.
            if (this.VesselSummaryDetails != null)
            {

                summaryWorksheet.Cells[5, 0].SetIsBold(true); summaryWorksheet.Cells[5, 0].SetFontSize(PointToPixelConverter(10)); summaryWorksheet.Cells[5, 0].SetValue("IMO Number"); summaryWorksheet.Cells[5, 0].SetVerticalAlignment(RadVerticalAlignment.Center); summaryWorksheet.Cells[5, 0].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                // The "0" format shows the IMO as a whole number with no decimals or separators.
                summaryWorksheet.Cells[5, 1].SetFontSize(PointToPixelConverter(10)); summaryWorksheet.Cells[5, 1].SetValue(this.VesselSummaryDetails != null && this.VesselSummaryDetails.VesselDetail != null ? this.VesselSummaryDetails.VesselDetail.Imo : ""); summaryWorksheet.Cells[5, 1].SetFormat(new CellValueFormat("0")); summaryWorksheet.Cells[5, 1].SetVerticalAlignment(RadVerticalAlignment.Center); summaryWorksheet.Cells[5, 1].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                summaryWorksheet.Cells[5, 3].SetIsBold(true); summaryWorksheet.Cells[5, 3].SetFontSize(PointToPixelConverter(10)); summaryWorksheet.Cells[5, 3].SetValue("Vessel Type"); summaryWorksheet.Cells[5, 3].SetVerticalAlignment(RadVerticalAlignment.Center); summaryWorksheet.Cells[5, 3].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                summaryWorksheet.Cells[new CellIndex(5, 4), new CellIndex(5, 15)].Merge(); summaryWorksheet.Cells[new CellIndex(5, 4), new CellIndex(5, 15)].SetFontSize(PointToPixelConverter(10)); summaryWorksheet.Cells[new CellIndex(5, 4), new CellIndex(5, 15)].SetValue(this.VesselSummaryDetails != null && this.VesselSummaryDetails.VesselDetail != null ? this.VesselSummaryDetails.VesselDetail.Type : ""); summaryWorksheet.Cells[new CellIndex(5, 4), new CellIndex(5, 15)].SetVerticalAlignment(RadVerticalAlignment.Center); summaryWorksheet.Cells[new CellIndex(5, 4), new CellIndex(5, 15)].SetHorizontalAlignment(RadHorizontalAlignment.Left);

                summaryWorksheet.Cells[6, 0].SetIsBold(true); summaryWorksheet.Cells[6, 0].SetFontSize(PointToPixelConverter(10)); summaryWorksheet.Cells[6, 0].SetValue("Account Period"); summaryWorksheet.Cells[6, 0].SetVerticalAlignment(RadVerticalAlignment.Center); summaryWorksheet.Cells[6, 0].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                // ToShortDateString follows the current culture, so the period text changes with
                // the machine's regional settings.
                summaryWorksheet.Cells[new CellIndex(6, 1), new CellIndex(6, 2)].SetFontSize(PointToPixelConverter(10)); summaryWorksheet.Cells[new CellIndex(6, 1), new CellIndex(6, 2)].Merge(); summaryWorksheet.Cells[new CellIndex(6, 1), new CellIndex(6, 2)].SetValue(_fromDate.ToShortDateString() + " - " + _toDate.ToShortDateString()); summaryWorksheet.Cells[new CellIndex(6, 1), new CellIndex(6, 2)].SetVerticalAlignment(RadVerticalAlignment.Center); summaryWorksheet.Cells[new CellIndex(6, 1), new CellIndex(6, 2)].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                summaryWorksheet.Cells[6, 3].SetIsBold(true); summaryWorksheet.Cells[6, 3].SetFontSize(PointToPixelConverter(10)); summaryWorksheet.Cells[6, 3].SetValue("Account Status"); summaryWorksheet.Cells[6, 3].SetVerticalAlignment(RadVerticalAlignment.Center); summaryWorksheet.Cells[6, 3].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                summaryWorksheet.Cells[new CellIndex(6, 4), new CellIndex(6, 15)].Merge(); summaryWorksheet.Cells[new CellIndex(6, 4), new CellIndex(6, 15)].SetFontSize(PointToPixelConverter(10)); summaryWorksheet.Cells[new CellIndex(6, 4), new CellIndex(6, 15)].SetValue(accountDetail.AccountStatus.GetDescription()); summaryWorksheet.Cells[new CellIndex(6, 4), new CellIndex(6, 15)].SetVerticalAlignment(RadVerticalAlignment.Center); summaryWorksheet.Cells[new CellIndex(6, 4), new CellIndex(6, 15)].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            }


            // Row index 9 is the tenth sheet row; transaction rows start right after it, at index
            // 10.
            int headerRow = 9;
            // This overrides the 35.50 set for row 9 above. The later call wins, giving 30 pixels.
            summaryWorksheet.Rows[9].SetHeight(new RowHeight(PointToPixelConverter(22.5), allowAutoFit: true));

            // Sixteen columns, 0–15, get a width plus Arial 8 pt, text format, wrapping and left
            // alignment. These match the sixteen header cells below.
            SetSelectedColoumnProperty(summaryWorksheet.Columns[0], 150);
            SetSelectedColoumnProperty(summaryWorksheet.Columns[1], 200);
            SetSelectedColoumnProperty(summaryWorksheet.Columns[2], 100);
            SetSelectedColoumnProperty(summaryWorksheet.Columns[3], 100);
            SetSelectedColoumnProperty(summaryWorksheet.Columns[4], 100);
            SetSelectedColoumnProperty(summaryWorksheet.Columns[5], 100);
            SetSelectedColoumnProperty(summaryWorksheet.Columns[6], 300);
            SetSelectedColoumnProperty(summaryWorksheet.Columns[7], 150);
            SetSelectedColoumnProperty(summaryWorksheet.Columns[8], 250);
            SetSelectedColoumnProperty(summaryWorksheet.Columns[9], 250);
            SetSelectedColoumnProperty(summaryWorksheet.Columns[10], 150);
            SetSelectedColoumnProperty(summaryWorksheet.Columns[11], 150);
            SetSelectedColoumnProperty(summaryWorksheet.Columns[12], 75);
            SetSelectedColoumnProperty(summaryWorksheet.Columns[13], 75);
            SetSelectedColoumnProperty(summaryWorksheet.Columns[14], 75);
            SetSelectedColoumnProperty(summaryWorksheet.Columns[15], 75);

            // The header style covers the same 0–15 span as the column setup and header labels.
            summaryWorksheet.Cells[new CellIndex(headerRow, 0), new CellIndex(headerRow, 15)].SetStyleName("GridHeaderRowStyle");
            summaryWorksheet.Cells[new CellIndex(headerRow, 0)].SetValue("Trans Date");
            summaryWorksheet.Cells[new CellIndex(headerRow, 1)].SetValue("DR Account");
            summaryWorksheet.Cells[new CellIndex(headerRow, 2)].SetValue("CR Account");
            summaryWorksheet.Cells[new CellIndex(headerRow, 3)].SetValue("Orig Amount");
            summaryWorksheet.Cells[new CellIndex(headerRow, 4)].SetValue("Curr");
            summaryWorksheet.Cells[new CellIndex(headerRow, 5)].SetValue("Ref");
            summaryWorksheet.Cells[new CellIndex(headerRow, 6)].SetValue("Type");
            summaryWorksheet.Cells[new CellIndex(headerRow, 7)].SetValue("Desc");
            summaryWorksheet.Cells[new CellIndex(headerRow, 8)].SetValue("Dept");
            summaryWorksheet.Cells[new CellIndex(headerRow, 9)].SetValue("Employee");
            summaryWorksheet.Cells[new CellIndex(headerRow, 10)].SetValue("Project");
            summaryWorksheet.Cells[new CellIndex(headerRow, 11)].SetValue("Group");
            summaryWorksheet.Cells[new CellIndex(headerRow, 12)].SetValue("Expense");
            summaryWorksheet.Cells[new CellIndex(headerRow, 13)].SetValue("Aux7");
            summaryWorksheet.Cells[new CellIndex(headerRow, 14)].SetValue("Aux8");
            summaryWorksheet.Cells[new CellIndex(headerRow, 15)].SetValue("Aux9");

            int dataRow = 10;
            if (transactionDetail != null && transactionDetail.Any())
            {
                for (int i = 0; i < transactionDetail.Count; i++)
                {
                    summaryWorksheet.Rows[dataRow].SetHeight(new RowHeight(PointToPixelConverter(20), allowAutoFit: true));
                    summaryWorksheet.Cells[new CellIndex(dataRow, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    // A null date leaves the cell blank; the centring set just above still applies
                    // to it.
                    if (transactionDetail[i].TransactionDate.HasValue)
                    {
                        summaryWorksheet.Cells[new CellIndex(dataRow, 0)].SetValue(transactionDetail[i].TransactionDate.Value.ToShortDateString());
                    }
                    // Math.Round without a mode rounds midpoints to even, so 2.125 becomes 2.12.
                    // The result is stored as a string, and a missing amount leaves the cell
                    // empty.
                    summaryWorksheet.Cells[new CellIndex(dataRow, 3)].SetValue(transactionDetail[i].TransactionAmount.HasValue ? Math.Round(transactionDetail[i].TransactionAmount.Value, 2).ToString() : "");
                    summaryWorksheet.Cells[new CellIndex(dataRow, 3)].SetFormat(new CellValueFormat("#,##0.00"));
                    summaryWorksheet.Cells[new CellIndex(dataRow, 3)].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                    summaryWorksheet.Cells[new CellIndex(dataRow, 4)].SetValue(transactionDetail[i].TransactionCurrency);
                    // Shows the transaction type's description, or PsnName when the type is null.
                    summaryWorksheet.Cells[new CellIndex(dataRow, 6)].SetValue(transactionDetail[i].TransactionType.HasValue ? transactionDetail[i].TransactionType.Value.GetDescription() : transactionDetail[i].PsnName);
                    // Applying a style by name relies on CreateWorkbook having registered
                    // "GridWrapDataRowStyle" in this workbook.
                    summaryWorksheet.Cells[new CellIndex(dataRow, 6)].SetStyleName("GridWrapDataRowStyle");
                    summaryWorksheet.Cells[new CellIndex(dataRow, 7)].SetValue(!string.IsNullOrWhiteSpace(transactionDetail[i].Remarks) ? transactionDetail[i].Remarks : "");
                    summaryWorksheet.Cells[new CellIndex(dataRow, 7)].SetStyleName("GridWrapDataRowStyle");
                    dataRow++;
                }
            }
            return summaryWorksheet;
        }
        /// <summary>
        /// The true flag marks the width as custom. Every caller here keeps the default left
        /// alignment.
        /// </summary>
        private void SetSelectedColoumnProperty(ColumnSelection column, double width, RadHorizontalAlignment alignment = RadHorizontalAlignment.Left)
        {
            column.SetWidth(new ColumnWidth(width, true));
            FontFamily Arial = new FontFamily("Arial");
            ThemableFontFamily themableFontFamily = new ThemableFontFamily(Arial);
            column.SetFontFamily(themableFontFamily);
            column.SetFormat(new CellValueFormat("@"));
            column.SetIsWrapped(true);
            column.SetFontSize(PointToPixelConverter(8));
            column.SetHorizontalAlignment(alignment);
        }
        /// <summary>
        /// Converts points to pixels at 96 pixels per inch, where one point is 96/72 pixels.
        /// Dividing by 0.75 gives, for example, 15 pt → 20 px and 10 pt → about 13.33 px.
        /// </summary>
        private double PointToPixelConverter(double point)
        {
            return (point / 0.75);
        }
        /// <summary>
        /// Cancellation is swallowed here. ReleaseVersion changes only when a non-blank value
        /// arrives, so otherwise the earlier value stays.
        /// </summary>
        private async Task GetReleaseVersion(CancellationToken token)
        {
            GlobalSettings globalSetting = null;
            try
            {
                globalSetting = await this.VMService.UserSessionData.GetGlobalSettings();
            }
            catch (OperationCanceledException)
            {
                //Do Nothing Operation Cancelled For any reason like navigating to another view before the current view is loaded
            }
            if (globalSetting != null && !string.IsNullOrWhiteSpace(globalSetting.ReleaseVersion))
            {
                this.ReleaseVersion = globalSetting.ReleaseVersion;
            }
        }
        /// <summary>
        /// The header view model is created on first use and then refreshed for the given vessel.
        /// The busy indicator is raised around the awaited refresh.
        /// </summary>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            if (VesselSummaryDetails == null)
            {
                // NavigationContext and this view model's ID are passed through so the header view
                // model shares this view's context.
                VesselSummaryDetails = new VesselHeaderDetailViewModel(NavigationContext, this.ID);
            }

            VesselSummaryDetails.VesselId = vesselId;
            base.AddIsBusy();
            await VesselSummaryDetails.RefreshDetail();
            base.RemoveIsBusy();
        }
        #endregion
    }
}
