/*
 * Exports the onboard crew allotment details of one vessel and account period to an xlsx workbook
 * saved where the user chooses. GetAllotmentDetails loads the vessel header and the allotment rows
 * from the data services, then regroups the rows so each crew member's allotments sit together.
 * CreateWorkbook adds the named cell styles and a single worksheet, and SetSummaryWorksheetData
 * fills it with a header block and a grid in which each crew member's name and rank cells are
 * merged across that crew member's rows. After a save, a success alert is shown and the file is
 * opened. Cleanup releases the vessel header view model and the list.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Media;
using Telerik.Windows.Documents.Spreadsheet.Commands;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Resource.Helpers;
using GlobalSettings = EvraTo.Framework.Common.Model.SharedAPI.GlobalSettings;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class ExportToExcelAllotmentDetails : BaseViewModel
    {
        #region Veriables

        /// <summary>
        /// Thin, fully opaque black cell border, built once in the constructor.
        /// </summary>
        private CellBorder borderBlack;
        /// <summary>
        /// Filled by GetReleaseVersion from the global settings, only when the settings carry a
        /// non-blank version.
        /// </summary>
        private string _releaseVersion;
        private VesselHeaderDetailViewModel _vesselSummaryDetails;
        private SpecialisedObservableCollection<OBCrewAllotmentExportDetailViewModel> _allotmentList;
        /// <summary>
        /// Date part of the account's FromDate. It is used as the service request's transaction
        /// month and in the file name and sheet name.
        /// </summary>
        private DateTime _selectedTransactionMonth;
        private DateTime _fromDate;
        private DateTime _toDate;
        private string _vesselId;
        private AccountStatusDetail _accountDetail;

        public string ReleaseVersion
        {
            get { return _releaseVersion; }
            set { Set(() => ReleaseVersion, ref _releaseVersion, value); }
        }
        public VesselHeaderDetailViewModel VesselSummaryDetails
        {
            get { return _vesselSummaryDetails; }
            set { Set(() => VesselSummaryDetails, ref _vesselSummaryDetails, value); }
        }
        public SpecialisedObservableCollection<OBCrewAllotmentExportDetailViewModel> AllotmentList
        {
            get { return _allotmentList; }
            set { Set(() => AllotmentList, ref _allotmentList, value); }
        }
        #endregion


        #region Constructor
        /// <summary>
        /// selectedAccount must not be null, because its dates are read at once. The From and To
        /// dates are cut to midnight with Date, so only the day part reaches the request and the
        /// sheet header.
        /// </summary>
        public ExportToExcelAllotmentDetails(string vesselId, AccountStatusDetail selectedAccount)
        {
            _vesselId = vesselId;
            _accountDetail = selectedAccount;
            _selectedTransactionMonth = selectedAccount.FromDate.Date;
            _fromDate = selectedAccount.FromDate.Date;
            _toDate = selectedAccount.ToDate.Date;
            borderBlack = new CellBorder(CellBorderStyle.Thin, new ThemableColor(Color.FromArgb(255, 0, 0, 0)));

        }

        /// <summary>
        /// Runs the whole export. It loads data, regroups it, asks for a target file, writes the
        /// workbook, alerts the user and opens the file. If the user cancels the dialog, nothing is
        /// written and no alert is shown.
        /// </summary>
        public async Task GetAllotmentDetails()
        {
            #region Property Initialization
            // Releases the base view model's current cancellation token before a new one is
            // created for the service call below.
            base.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            List<OBCrewAllotmentExportDetail> result = null;
            // OahId is read from _accountDetail here, so a null account fails before IsHistoric's
            // own null check is reached.
            var request = new OBCrewAllotmentDetailRequest()
            {
                HeaderId = this._accountDetail.OahId,
                TransactionMonth = this._selectedTransactionMonth,
                VesselId = this._vesselId,
                IsHistoric = this._accountDetail != null && this._accountDetail.AccountStatus == OBAccountStatus.History
            };
            #endregion

            // A cancellation is swallowed and leaves result null. In that case an AllotmentList
            // kept from an earlier call is still exported below. Other exceptions propagate to the
            // caller.
            try
            {
                await GetVesselHeaderDetail(this._vesselId);
                result = await VMService.DataService.VesselOnboardCrewService.GetAllotmentDetailToExport(request, token);
            }
            catch (OperationCanceledException)
            {

            }
            // A null or empty result leaves AllotmentList unchanged.
            if (result != null && result.Any())
            {
                this.AllotmentList = new SpecialisedObservableCollection<OBCrewAllotmentExportDetailViewModel>(NavigationContext);

                this.AllotmentList.AddRange(result.Select(x => new OBCrewAllotmentExportDetailViewModel(x, NavigationContext,false)).ToList());

                // Rows are first ordered by rank sequence. This order decides which crew member's
                // block comes first in the regrouped list.
                var tempList = new SpecialisedObservableCollection<OBCrewAllotmentExportDetailViewModel>(AllotmentList.OrderBy(x => x.RankSequenceNumber));
                #region Sorting

                // The list is emptied and refilled crew by crew. Example: rows A(rank 2, sort 1),
                // B(rank 1, sort 2), A(rank 2, sort 0) sort by rank to B, A1, A0, which gives the
                // crew order B, A and the final list B, A0, A1.
                this.AllotmentList.Clear();
                List<string> crewIds = tempList.Select(x => x.CrewId).Distinct().ToList();
                foreach (var crewId in crewIds)
                {
                    // Inside one crew member's block, the rows are ordered by SortIndex.
                    var tempListing = new SpecialisedObservableCollection<OBCrewAllotmentExportDetailViewModel>(tempList.Where(y => y.CrewId == crewId).OrderBy(x => x.SortIndex));
                    this.AllotmentList.AddRange(tempListing);
                }

                #endregion
            }

            // Nothing is exported, and no dialog is shown, when the list is null or empty.
            if (this.AllotmentList != null && this.AllotmentList.Any())
            {
                #region File Creation
                // The provider's first supported extension is the only filter in the save dialog.
                IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
                // The suggested name joins vessel name, IMO, the month abbreviation, the year and
                // a timestamp down to milliseconds. The timestamp uses the 12-hour "hh", so a
                // morning and an evening export at the same clock time give the same digits.
                var dialog = new System.Windows.Forms.SaveFileDialog
                {
                    FileName = String.Format("OnboardAccDetails_{0}_{1}_{2:MMM} {3}_{4}",
                                       VesselSummaryDetails?.VesselDetail?.Name, VesselSummaryDetails?.VesselDetail?.Imo,
                                        this._selectedTransactionMonth, _selectedTransactionMonth.Year,
                                        DateTime.Now.ToString("yyyyMMddhhmmssfff")),
                    Filter = string.Format("{0} Excel Files|*{1}", "", formatProvider.SupportedExtensions.First())
                };

                // Any dialog result other than Cancel goes on to write the file.
                if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
                {
                    // OpenFile opens the chosen file for writing. The using block disposes the
                    // stream after the export, so the file is complete before it is opened below.
                    using (Stream stream = dialog.OpenFile())
                    {
                        var workbook = this.CreateWorkbook(this.AllotmentList);
                        //export to the output stream  
                        formatProvider.Export(workbook, stream);
                    }
                }
                else
                {
                    // Clearing the name makes the check below skip the success alert and the file
                    // launch after a cancel.
                    dialog.FileName = string.Empty;
                }
              
                #endregion

                if (dialog != null)
                {
                    // FileName is non-empty only when the user confirmed a file. Process.Start
                    // with a file path opens it in the application associated with its extension.
                    if (!string.IsNullOrEmpty(dialog.FileName))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported succesfully");
                        //Open the file as soon as exported
                        Process.Start(dialog.FileName);
                    }
                }
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Registers the three named styles that SetSummaryWorksheetData applies by name, so the
        /// names must match exactly. It adds one worksheet and returns the filled workbook. The
        /// sheet is filled from the AllotmentList property.
        /// </summary>
        private Workbook CreateWorkbook(SpecialisedObservableCollection<OBCrewAllotmentExportDetailViewModel> transactionDetailsList)
        {
            Workbook workbook = new Workbook();

            // The helper returns the configured style, and it is assigned back to the same
            // variable.
            CellStyle gridHeaderRowStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            gridHeaderRowStyle = SpreadsheetHelper.SetGridHeaderRowStyle(gridHeaderRowStyle);

            CellStyle gridDataRowStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            gridDataRowStyle = SpreadsheetHelper.SetGridDataRowStyle(gridDataRowStyle);


            // Starts from the data row style, then adds wrapping, left alignment and the Arial
            // font. It is used for name, rank, bank and status cells, which may hold long text.
            CellStyle gridWrapDataRowStyle = workbook.Styles.Add("GridWrapDataRowStyle", CellStyleCategory.Custom, true);
            gridWrapDataRowStyle = SpreadsheetHelper.SetGridDataRowStyle(gridWrapDataRowStyle);
            // BeginUpdate and EndUpdate group the property changes into one style update.
            gridWrapDataRowStyle.BeginUpdate();
            gridWrapDataRowStyle.IsWrapped = true;
            gridWrapDataRowStyle.HorizontalAlignment = RadHorizontalAlignment.Left;
            ThemableFontFamily fontFamily = new ThemableFontFamily(new FontFamily("Arial"));
            gridWrapDataRowStyle.FontFamily = fontFamily;
            gridWrapDataRowStyle.EndUpdate();

            Worksheet summaryWorksheet = workbook.Worksheets.Add();
            // The sheet name is the account type, currency, month abbreviation and year, joined
            // with underscores, with a space before the year.
            summaryWorksheet.Name = this._accountDetail.AccountType.ToString() + "_" + this._accountDetail.AccountCurrency + "_" + this._selectedTransactionMonth.ToString("MMM") + " "+ _selectedTransactionMonth.Year.ToString();
            // Turns off the workbook's undo history, so the many cell edits below are not
            // recorded.
            workbook.History.IsEnabled = false;


            // The image header is added before the data. The rows filled below start at index 4.
            summaryWorksheet = SpreadsheetHelper.AddImageHeader(summaryWorksheet, 16);

            summaryWorksheet = SetSummaryWorksheetData(workbook, summaryWorksheet, AllotmentList.ToList());

            return workbook;
        }
        /// <summary>
        /// Lays out the sheet with zero-based row indexes. Rows 4 to 6 hold the account and vessel
        /// header block, row 9 holds the grid header, and allotment rows start at row 10. It
        /// returns the same worksheet it received.
        /// </summary>
        private Worksheet SetSummaryWorksheetData(Workbook workbook, Worksheet summaryWorksheet, List<OBCrewAllotmentExportDetailViewModel> transactionDetail)
        {

            #region Section 1

            // Heights are given in points and turned into pixels. Row 9's height is set again
            // later to 22.5 points, so that later value is the one kept.
            summaryWorksheet.Rows[4].SetHeight(new RowHeight(PointToPixelConverter(20.75), true));
            summaryWorksheet.Rows[5].SetHeight(new RowHeight(PointToPixelConverter(20.75), true));
            summaryWorksheet.Rows[6].SetHeight(new RowHeight(PointToPixelConverter(15), true));
            summaryWorksheet.Rows[7].SetHeight(new RowHeight(PointToPixelConverter(15.75), true));
            summaryWorksheet.Rows[8].SetHeight(new RowHeight(PointToPixelConverter(20.75), true));
            summaryWorksheet.Rows[9].SetHeight(new RowHeight(PointToPixelConverter(35.5), true));

            #endregion

            #region Section 2
            // Columns 0 to 2 of row 4 are merged into a title showing the account type description
            // and its currency in parentheses.
            summaryWorksheet.Cells[4, 0, 4, 2].Merge();
            summaryWorksheet.Cells[4, 0, 4, 2].SetIsBold(true);
            summaryWorksheet.Cells[4, 0, 4, 2].SetFontSize(PointToPixelConverter(11));
            summaryWorksheet.Cells[4, 0, 4, 2].SetValue(this._accountDetail.AccountType.GetDescription() + " (" + this._accountDetail.AccountCurrency + ")");
            summaryWorksheet.Cells[4, 0, 4, 2].SetVerticalAlignment(RadVerticalAlignment.Center);
            summaryWorksheet.Cells[4, 0, 4, 2].SetHorizontalAlignment(RadHorizontalAlignment.Left);
            // Vessel name, IMO, vessel type, account period and account status are all written
            // only when vessel details were loaded. Otherwise rows 4 to 6 hold only the title.
            if (this.VesselSummaryDetails != null && this.VesselSummaryDetails.VesselDetail != null)
            {
                summaryWorksheet.Cells[4, 3].SetIsBold(true);
                summaryWorksheet.Cells[4, 3].SetFontSize(PointToPixelConverter(10));
                summaryWorksheet.Cells[4, 3].SetValue("Vessel Name");
                summaryWorksheet.Cells[4, 3].SetVerticalAlignment(RadVerticalAlignment.Center);
                summaryWorksheet.Cells[4, 3].SetHorizontalAlignment(RadHorizontalAlignment.Left);

                summaryWorksheet.Cells[4, 4, 4, 15].Merge();
                summaryWorksheet.Cells[4, 4, 4, 15].SetFontSize(PointToPixelConverter(10));
                summaryWorksheet.Cells[4, 4, 4, 15].SetValue(this.VesselSummaryDetails.VesselDetail.Name);
                summaryWorksheet.Cells[4, 4, 4, 15].SetVerticalAlignment(RadVerticalAlignment.Center);
                summaryWorksheet.Cells[4, 4, 4, 15].SetHorizontalAlignment(RadHorizontalAlignment.Left);

                summaryWorksheet.Cells[5, 0].SetIsBold(true);
                summaryWorksheet.Cells[5, 0].SetFontSize(PointToPixelConverter(10));
                summaryWorksheet.Cells[5, 0].SetValue("IMO Number");
                summaryWorksheet.Cells[5, 0].SetVerticalAlignment(RadVerticalAlignment.Center);
                summaryWorksheet.Cells[5, 0].SetHorizontalAlignment(RadHorizontalAlignment.Left);
             
                summaryWorksheet.Cells[5, 1].SetFontSize(PointToPixelConverter(10));
                summaryWorksheet.Cells[5, 1].SetValue(this.VesselSummaryDetails.VesselDetail.Imo);
                // Format "0" shows the IMO as a plain whole number, with no thousands separator.
                summaryWorksheet.Cells[5, 1].SetFormat(new CellValueFormat("0"));
                summaryWorksheet.Cells[5, 1].SetVerticalAlignment(RadVerticalAlignment.Center);
                summaryWorksheet.Cells[5, 1].SetHorizontalAlignment(RadHorizontalAlignment.Left);

                summaryWorksheet.Cells[5, 3].SetIsBold(true);
                summaryWorksheet.Cells[5, 3].SetFontSize(PointToPixelConverter(10));
                summaryWorksheet.Cells[5, 3].SetValue("Vessel Type");
                summaryWorksheet.Cells[5, 3].SetVerticalAlignment(RadVerticalAlignment.Center);
                summaryWorksheet.Cells[5, 3].SetHorizontalAlignment(RadHorizontalAlignment.Left);

                summaryWorksheet.Cells[5, 4, 5, 15].Merge();
                summaryWorksheet.Cells[5, 4, 5, 15].SetFontSize(PointToPixelConverter(10));
                summaryWorksheet.Cells[5, 4, 5, 15].SetValue(this.VesselSummaryDetails.VesselDetail.Type);
                summaryWorksheet.Cells[5, 4, 5, 15].SetVerticalAlignment(RadVerticalAlignment.Center);
                summaryWorksheet.Cells[5, 4, 5, 15].SetHorizontalAlignment(RadHorizontalAlignment.Left);


                summaryWorksheet.Cells[6, 0].SetIsBold(true);
                summaryWorksheet.Cells[6, 0].SetFontSize(PointToPixelConverter(10));
                summaryWorksheet.Cells[6, 0].SetValue("Account Period");
                summaryWorksheet.Cells[6, 0].SetVerticalAlignment(RadVerticalAlignment.Center);
                summaryWorksheet.Cells[6, 0].SetHorizontalAlignment(RadHorizontalAlignment.Left);

               
                summaryWorksheet.Cells[6, 1, 6, 2].SetFontSize(PointToPixelConverter(10));
                summaryWorksheet.Cells[6, 1, 6, 2].Merge();
                // The period is shown as the From and To dates in the current culture's short date
                // format, joined by " - ".
                summaryWorksheet.Cells[6, 1, 6, 2].SetValue(this._fromDate.ToShortDateString()+" - "+this._toDate.ToShortDateString());
                summaryWorksheet.Cells[6, 1, 6, 2].SetVerticalAlignment(RadVerticalAlignment.Center);
                summaryWorksheet.Cells[6, 1, 6, 2].SetHorizontalAlignment(RadHorizontalAlignment.Left);

                summaryWorksheet.Cells[6, 3].SetIsBold(true);
                summaryWorksheet.Cells[6, 3].SetFontSize(PointToPixelConverter(10));
                summaryWorksheet.Cells[6, 3].SetValue("Account Status");
                summaryWorksheet.Cells[6, 3].SetVerticalAlignment(RadVerticalAlignment.Center);
                summaryWorksheet.Cells[6, 3].SetHorizontalAlignment(RadHorizontalAlignment.Left);


                summaryWorksheet.Cells[6, 4, 6, 15].Merge();
                summaryWorksheet.Cells[6, 4, 6, 15].SetFontSize(PointToPixelConverter(10));
                summaryWorksheet.Cells[6, 4, 6, 15].SetValue(this._accountDetail.AccountStatus.ToString());
                summaryWorksheet.Cells[6, 4, 6, 15].SetVerticalAlignment(RadVerticalAlignment.Center);
                summaryWorksheet.Cells[6, 4, 6, 15].SetHorizontalAlignment(RadHorizontalAlignment.Left);
            }
            #endregion

            #region Section 3
            summaryWorksheet.Rows[9].SetHeight(new RowHeight(PointToPixelConverter(22.5), true));
            // Sets width, Arial font, text format, wrapping, size and alignment for the ten grid
            // columns, 0 to 9, which match the header cells below.
            SetSelectedColoumnProperty(summaryWorksheet.Columns[0], 300, RadHorizontalAlignment.Left);
            SetSelectedColoumnProperty(summaryWorksheet.Columns[1], 150, RadHorizontalAlignment.Left);
            SetSelectedColoumnProperty(summaryWorksheet.Columns[2], 150, RadHorizontalAlignment.Left);
            SetSelectedColoumnProperty(summaryWorksheet.Columns[3], 150, RadHorizontalAlignment.Left);
            SetSelectedColoumnProperty(summaryWorksheet.Columns[4], 200, RadHorizontalAlignment.Left);
            SetSelectedColoumnProperty(summaryWorksheet.Columns[5], 250, RadHorizontalAlignment.Left);
            SetSelectedColoumnProperty(summaryWorksheet.Columns[6], 200, RadHorizontalAlignment.Left);
            SetSelectedColoumnProperty(summaryWorksheet.Columns[7], 100, RadHorizontalAlignment.Left);
            SetSelectedColoumnProperty(summaryWorksheet.Columns[8], 150, RadHorizontalAlignment.Left);
            SetSelectedColoumnProperty(summaryWorksheet.Columns[9], 150, RadHorizontalAlignment.Left);
            #endregion

            #region Section 4
            // Grid header row. The style is applied over columns 0 to 9 before the titles are
            // written.
            int i = 9;
            summaryWorksheet.Cells[i, 0, i, 9].SetStyleName("GridHeaderRowStyle");

            summaryWorksheet.Cells[i, 0].SetValue("Crew Name");
            summaryWorksheet.Cells[i, 1].SetValue("Rank");
            summaryWorksheet.Cells[i, 2].SetValue("Type");
            summaryWorksheet.Cells[i, 3].SetValue("Amount");
            summaryWorksheet.Cells[i, 4].SetValue("BNF. Account Name");
            summaryWorksheet.Cells[i, 5].SetValue("BNF. Bank");
            summaryWorksheet.Cells[i, 6].SetValue("BNF. Account No.");
            summaryWorksheet.Cells[i, 7].SetValue("Added By Seafarer");
            summaryWorksheet.Cells[i, 8].SetValue("Allotment Status");
            summaryWorksheet.Cells[i, 9].SetValue("Submitted Date");

            i = 10;
            // When there are no detail rows, the sheet keeps only the header row.
            if (transactionDetail != null && transactionDetail.Any())
            {
                // Each distinct crew id makes one block of rows. Where collects all of that crew
                // member's rows even if they are not next to each other in the list.
                List<string> crewIdList = transactionDetail.Select(x => x.CrewId).Distinct().ToList();
                foreach (var crewId in crewIdList)
                {
                    var detail = transactionDetail.Where(x => x.CrewId == crewId).ToList();
                    // Index of the block's last row. Example: i = 10 with three allotments gives
                    // 12, so name and rank are merged over rows 10 to 12.
                    int rowCount = i + detail.Count() - 1;
                    summaryWorksheet.Cells[i, 0, rowCount, 0].Merge();
                    // Name and rank come from the crew member's first row. The block is never
                    // empty, because the crew id came from the list itself.
                    summaryWorksheet.Cells[i, 0, rowCount, 0].SetValue(detail.FirstOrDefault().CrewFullName);
                    summaryWorksheet.Cells[i, 0, rowCount, 0].SetStyleName("GridWrapDataRowStyle");

                    summaryWorksheet.Cells[i, 1, rowCount, 1].Merge();
                    summaryWorksheet.Cells[i, 1, rowCount, 1].SetValue(detail.FirstOrDefault().RankShortCode);
                    summaryWorksheet.Cells[i, 1, rowCount, 1].SetStyleName("GridWrapDataRowStyle");

                    // Each allotment fills columns 2 to 9 of its own row.
                    for (int ab = 0; ab < detail.Count; ab++)
                    {
                        summaryWorksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(20), true));

                        summaryWorksheet.Cells[i, 2].SetValue(detail[ab].AllotmentType);

                        // The amount is rounded to two decimals and written as text. A missing
                        // amount leaves an empty string.
                        summaryWorksheet.Cells[i, 3].SetValue(detail[ab].TransactionAmount.HasValue ? (Math.Round(detail[ab].TransactionAmount.Value, 2)).ToString() : "");
                        summaryWorksheet.Cells[i, 3].SetFormat(new CellValueFormat("#,##0.00"));
                        summaryWorksheet.Cells[i, 3].SetHorizontalAlignment(RadHorizontalAlignment.Right);

                        summaryWorksheet.Cells[i, 4].SetValue(detail[ab].BeneficiaryAccountName);
                        summaryWorksheet.Cells[i, 4].SetStyleName("GridWrapDataRowStyle");

                        summaryWorksheet.Cells[i, 5].SetValue(detail[ab].BeneficiaryBank);
                        summaryWorksheet.Cells[i, 5].SetStyleName("GridWrapDataRowStyle");

                        summaryWorksheet.Cells[i, 6].SetValue(detail[ab].AccountNumber);
                        summaryWorksheet.Cells[i, 6].SetStyleName("GridWrapDataRowStyle");

                        // Shows "Yes" only when the flag is true. Any other value leaves the cell
                        // empty.
                        summaryWorksheet.Cells[i, 7].SetValue(detail[ab].IsAddedBySefarer ==true ? "Yes" : "");

                        summaryWorksheet.Cells[i, 8].SetValue(detail[ab].TransactionStatus);
                        summaryWorksheet.Cells[i, 8].SetStyleName("GridWrapDataRowStyle");

                        summaryWorksheet.Cells[i, 9].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        // A missing submitted date leaves the cell empty. The date is written in
                        // the current culture's short date format.
                        if (detail[ab].SubmittedDate.HasValue)
                        {
                            summaryWorksheet.Cells[i, 9].SetValue(detail[ab].SubmittedDate.Value.ToShortDateString());
                        }
                        // Moving down one row per allotment makes the next crew member's block
                        // start right after this one.
                        i++;
                    }
                }
            }
            #endregion
            return summaryWorksheet;
        }
        /// <summary>
        /// Applied to whole columns, so each cell in the column starts with these settings. Cell
        /// styles set later by name apply on top of them. Format "@" marks the column as text, and
        /// the font size of 8 points is turned into pixels.
        /// </summary>
        private void SetSelectedColoumnProperty(ColumnSelection column, double width, RadHorizontalAlignment alignment = RadHorizontalAlignment.Left)
        {
            column.SetWidth(new ColumnWidth(width, true));
            ThemableFontFamily fontFamily = new ThemableFontFamily(new FontFamily("Arial"));
            column.SetFontFamily(fontFamily);
            column.SetFormat(new CellValueFormat("@"));
            column.SetIsWrapped(true);
            column.SetFontSize(PointToPixelConverter(8));
            column.SetHorizontalAlignment(alignment);
        }
        /// <summary>
        /// Turns points into pixels at 0.75 points per pixel. Example: 15 points gives 20 pixels,
        /// and 20.75 points gives about 27.67 pixels.
        /// </summary>
        private double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }


        /// <summary>
        /// Reads the global settings. It keeps the previous ReleaseVersion when the call is
        /// cancelled, returns null, or gives a blank version.
        /// </summary>
        private async Task GetReleaseVersion(System.Threading.CancellationToken token)
        {
            GlobalSettings result = null;
            try
            {
                result = await VMService.UserSessionData.GetGlobalSettings();

            }
            catch (OperationCanceledException)
            {

            }
            if (result != null && !string.IsNullOrWhiteSpace(result.ReleaseVersion))
            {
                this.ReleaseVersion = result.ReleaseVersion;
            }

        }
        /// <summary>
        /// Creates the vessel header view model on first use and reuses it after that, pointing it
        /// at the given vessel before refreshing. The busy indicator is raised around the refresh.
        /// </summary>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            if (VesselSummaryDetails == null)
                VesselSummaryDetails = new VesselHeaderDetailViewModel(NavigationContext, ID);
            VesselSummaryDetails.VesselId = vesselId;
            base.AddIsBusy();
            await VesselSummaryDetails.RefreshDetail();
            base.RemoveIsBusy();
        }

        #endregion

        /// <summary>
        /// Cleans up the vessel header and the allotment list, then sets them to null, so a second
        /// call skips them.
        /// </summary>
        public override void Cleanup()
        {
            if (VesselSummaryDetails != null)
            {
                VesselSummaryDetails.Cleanup();
                VesselSummaryDetails = null;
            }
            if (AllotmentList != null)
            {
                AllotmentList.Cleanup();
                AllotmentList = null;
            }
        }
    }
}
