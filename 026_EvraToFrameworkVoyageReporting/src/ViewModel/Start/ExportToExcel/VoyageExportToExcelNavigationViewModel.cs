/*
 * Exports voyage activity rows for a chosen date range into an .xlsx workbook that the user saves,
 * after which the file is opened and the view closes. The host passes a
 * VoyageActivityReportRequest through Refresh, and the date setters write into that same object
 * while re-evaluating the export command. ExportToExcel gives the request to the activity
 * collection and refreshes it. When that refresh completes, GetDataForExport loads vessel header
 * data, asks for a path, and builds the sheet with CreateWorkbook and SetSummaryWorksheetData. The
 * menu item type picks the layout: VoyageActivityReportVyPro gets a vessel header block, and every
 * other type gets a leading vessel-name column with rows sorted by vessel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using System.IO;
using System.Diagnostics;
using Telerik.Windows.Data;
using System.Windows.Media;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Contracts.Custom.VoyageReporting;
using System.Windows;
using System.Windows.Forms;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using System.Threading;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.ExportToExcel
{
    public class VoyageExportToExcelNavigationViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Request object supplied by Refresh. The date setters write into it and ExportToExcel
        /// hands this same instance to Activities. The setters dereference it, so Refresh must have
        /// run with a request before any date is set.
        /// </summary>
        private VoyageActivityReportRequest _parameter;
        DateTime? _fromDate;
        public DateTime? FromDate
        {
            get { return this._fromDate; }
            set
            {
                // Set returns true only on a real change, so the request and the command are
                // touched only then. The other date's change is raised so its validator, which
                // compares both dates, runs again.
                if (this.Set(() => this.FromDate, ref this._fromDate, value))
                {
                    // A cleared date leaves the request's previous DateFrom in place.
                    // CanExportToExcel keeps the command disabled while either date is null.
                    if (value != null)
                    {
                        _parameter.DateFrom = value.Value;
                    }
                    this.RaisePropertyChanged(() => this.ToDate);
                    RaiseCommandChanges();
                }
            }
        }

        DateTime? _toDate;
        public DateTime? ToDate
        {
            get { return this._toDate; }
            set
            {
                // Mirrors FromDate: only a changed, non-null value reaches the request's DateTo,
                // and FromDate is re-raised so both validation messages stay in step.
                if (this.Set(() => this.ToDate, ref this._toDate, value))
                {
                    if (value != null)
                    {
                        _parameter.DateTo = value.Value;
                    }
                    this.RaisePropertyChanged(() => this.FromDate);
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Created by GetVesselHeaderDetail the first time a vessel id is present, then reused with
        /// a new VesselId on later exports.
        /// </summary>
        VesselHeaderDetailViewModel _vesselSummaryDetails;
        public VesselHeaderDetailViewModel VesselSummaryDetails
        {
            get { return this._vesselSummaryDetails; }
            set
            {
                this.Set(() => this.VesselSummaryDetails, ref this._vesselSummaryDetails, value);
            }
        }

        /// <summary>
        /// Recomputed on each export by GetVesselHeaderDetail. It only chooses the header text of
        /// the charter column in SetSummaryWorksheetData.
        /// </summary>
        bool _isOffShoreVessel;
        public bool IsOffShoreVessel
        {
            get { return this._isOffShoreVessel; }
            set
            {
                this.Set(() => this.IsOffShoreVessel, ref this._isOffShoreVessel, value);
            }
        }

        /// <summary>
        /// Created on the first export and kept afterwards. Its rows are the sheet's data source,
        /// and in non-VyPro layouts SetSummaryWorksheetData reorders them in place.
        /// </summary>
        VoyageActivityReportScrollCollectionViewModel _activities;
        public VoyageActivityReportScrollCollectionViewModel Activities
        {
            get { return this._activities; }
            set
            {
                this.Set(() => this.Activities, ref this._activities, value);
            }
        }
        RelayCommand _exportCommand;
        public RelayCommand ExportCommand
        {
            // Built on first access, which includes the access in RaiseCommandChanges. Cleanup
            // drops the field, so a later access builds a new command.
            get { return _exportCommand ?? (_exportCommand = new RelayCommand(ExportToExcel, CanExportToExcel)); }
        }

        public VoyageExportToExcelNavigationViewModel()
            : base("Activity List", "Activity List")
        {
            // Both validators test ToDate < FromDate, so equal dates pass. If either date is null,
            // the lifted comparison is false and no message is returned.
            this.AddPropertyValidation(() => this.ToDate, () =>
           {
               return this.ToDate < this.FromDate ? "To Date should be greater than or equal to From Date" : string.Empty;
           });

            this.AddPropertyValidation(() => this.FromDate, () =>
            {
                return this.ToDate < this.FromDate ? "From Date should be less than or equal to To Date" : string.Empty;
            });
        }

        /// <summary>
        /// Checks presence only. A reversed range keeps the button enabled, and the click then
        /// stops at Validate in ExportToExcel.
        /// </summary>
        private bool CanExportToExcel()
        {
            return this.FromDate != null && this.ToDate != null;
        }

        private void ExportToExcel()
        {
            // Validate runs the two date validators registered in the constructor; on failure
            // nothing is loaded or exported.
            if (this.Validate())
            {
                this.AddIsBusy();
                // The handler is attached only when the collection is first created, so repeated
                // exports share one subscription. The file is written from that handler, after the
                // refresh finishes, not from this method.
                if (this.Activities == null)
                {
                    this.Activities = new VoyageActivityReportScrollCollectionViewModel(NavigationContext);
                    this.Activities.OnRefreshComplete += async () =>
                    {
                        this.RemoveIsBusy();
                        // The returned Task is awaited so that a failure during the export is
                        // reported to the user.
                        try
                        {
                            await GetDataForExport();
                        }
                        catch (Exception ex)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, ex.Message);
                        }
                    };
                }
                // Both the request instance and its dates are shared, so the reload uses the
                // current range. The busy marker removed right after Refresh covers only the
                // synchronous part of this call.
                this.Activities.VoyageActivityReportRequest = this._parameter;
                this.Activities.Refresh();
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Runs after the activity refresh completes. The workbook is built and saved inside
        /// finally, so it runs whether the header load finishes or is cancelled. Any other
        /// exception from the header load still propagates after finally to the catch in the
        /// refresh handler.
        /// </summary>
        private async Task GetDataForExport()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();

            // A fresh token is created for each export run, after the previous one is released.
            var token = CreateCurrentCancelationToken();
            // A cancelled header load is swallowed here, and export continues with whatever vessel
            // details are already present.
            try
            {
                await GetVesselHeaderDetail(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();

                // A null or empty collection produces the warning instead of a file dialog.
                if (this.Activities != null && (this.Activities.Any()))
                {
                    IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
                    var dialog = new System.Windows.Forms.SaveFileDialog();
                    // For a From date in March and a To date in June of one year, this yields a
                    // name like VoyageDetails_Mar yyyy_Jun yyyy, with month names from the current
                    // culture. Both values are present because CanExportToExcel required them.
                    dialog.FileName = String.Format("VoyageDetails_{0:MMM yyyy}_{1:MMM yyyy}", FromDate.Value, ToDate.Value);
                    
                    // A null format argument formats as an empty string, so the filter's label is
                    // " Excel Files" and its pattern is "*" followed by the xlsx provider's first
                    // supported extension.
                    dialog.Filter = string.Format("{0} Excel Files|*{1}", null, formatProvider.SupportedExtensions.First());

                    // Any result other than Cancel counts as acceptance. OpenFile creates or
                    // overwrites the chosen file.
                    if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
                    {
                        // The using block disposes the stream after Export, so the file is closed
                        // before it is opened below.
                        using (Stream stream = dialog.OpenFile())
                        {
                            Workbook nWorkbook = CreateWorkbook(Activities);
                            formatProvider.Export(nWorkbook, stream);
                        }
                    }
                    else
                    {
                        // Clearing the name on cancel is what makes the check below skip the
                        // success alert, opening the file and closing the view.
                        dialog.FileName = string.Empty;
                    }

                    // The success alert, opening the saved file and closing this view all happen
                    // only after a file was written.
                    if (dialog != null && !string.IsNullOrEmpty(dialog.FileName))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported succesfully");

                        // opening after excel creating
                        Process.Start(dialog.FileName);

                        // closing popop after export successfull.
                        Close();
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "No data found to export");
                }
            }
        }

        /// <summary>
        /// Registers four named custom styles on the workbook, then adds one sheet with the image
        /// header and fills it. SetSummaryWorksheetData applies these styles by their string names,
        /// so the names here and there must match.
        /// </summary>
        Workbook CreateWorkbook(VoyageActivityReportScrollCollectionViewModel voyageDetails)
        {
            Workbook workbook = new Workbook();

            // The helper's return value replaces the local, and later code refers to the style
            // only by this name.
            CellStyle GridHeaderRowStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            GridHeaderRowStyle = SpreadsheetHelper.SetGridHeaderRowStyle(GridHeaderRowStyle);


            CellStyle GridDataRowStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            GridDataRowStyle = SpreadsheetHelper.SetGridDataRowStyle(GridDataRowStyle);
            
            // Starts from the data-row style, then switches on wrapping and left alignment. The
            // changes sit between BeginUpdate and EndUpdate so they are applied as one update.
            CellStyle GridWrapDataRowStyle = workbook.Styles.Add("GridWrapDataRowStyle", CellStyleCategory.Custom, true);
            GridWrapDataRowStyle = SpreadsheetHelper.SetGridDataRowStyle(GridWrapDataRowStyle);
            GridWrapDataRowStyle.BeginUpdate();
            GridWrapDataRowStyle.IsWrapped = true;
            GridWrapDataRowStyle.HorizontalAlignment = RadHorizontalAlignment.Left;
            GridWrapDataRowStyle.EndUpdate();

            CellStyle GridGroupHeaderStyle = workbook.Styles.Add("GridGroupHeaderStyle", CellStyleCategory.Custom, true);
            GridGroupHeaderStyle = SpreadsheetHelper.SetGridHeaderRowStyle(GridGroupHeaderStyle);
            // 11 pt becomes 14.67 px through PointToPixelConverter.
            GridGroupHeaderStyle.FontSize = PointToPixelConverter(11);

            Worksheet summaryWorksheet = workbook.Worksheets.Add();
            summaryWorksheet.Name = "Voyage Details";

            summaryWorksheet = SpreadsheetHelper.AddImageHeader(summaryWorksheet, 14);
            summaryWorksheet = SetSummaryWorksheetData(workbook, summaryWorksheet, voyageDetails);
            return workbook;
        }

        /// <summary>
        /// Writes the group header row, the column header row, one row per activity and the title
        /// block in rows 4–5. With VyPro the group row is 8 and the header row is 9. Otherwise they
        /// are 6 and 7, and a vessel-name column 0 shifts every other column right by one.
        /// </summary>
        private Worksheet SetSummaryWorksheetData(Workbook workbook, Worksheet summaryWorksheet, VoyageActivityReportScrollCollectionViewModel voyageDetails)
        {
            // Rows 4–9 get their heights again near the end of this method, so row 9's final
            // height is the later 35.5 pt.
            summaryWorksheet.Rows[9].SetHeight(new RowHeight(PointToPixelConverter(22.50), true));
            int rowindex = 9;
            int columnIndex = 0;

            // For non-VyPro, the header moves up to row 7 and column 0 becomes VESSEL NAME with
            // width 200. columnIndex then starts at 1.
            if (_parameter.Item.UserMenuItemType != UserMenuItemType.VoyageActivityReportVyPro)
            {
                columnIndex = 0;
                rowindex = 7;

                summaryWorksheet.Cells[rowindex, 0].SetValue("VESSEL NAME");
                SetSelectedColoumnProperty(summaryWorksheet.Columns[columnIndex], 200);
                columnIndex++;
            }

            // Worked example: with VyPro, rowindex 9 and columnIndex 0 give group row 8 with FROM
            // over columns 1–4, TO over 5–8 and AGENT over 9–12. Without VyPro they become row 6
            // with 2–5, 6–9 and 10–13, which are the columns under each group.
            int MergedRowIndex = rowindex - 1;
            int MergedStartIndex = columnIndex + 1;
            int MergedEndIndex = MergedStartIndex + 3;
            summaryWorksheet.Cells[MergedRowIndex, MergedStartIndex, MergedRowIndex, MergedEndIndex].Merge();
            summaryWorksheet.Cells[MergedRowIndex, MergedStartIndex, MergedRowIndex, MergedEndIndex].SetFontSize(PointToPixelConverter(10));
            summaryWorksheet.Cells[MergedRowIndex, MergedStartIndex, MergedRowIndex, MergedEndIndex].SetValue("FROM");
            summaryWorksheet.Cells[MergedRowIndex, MergedStartIndex, MergedRowIndex, MergedEndIndex].SetVerticalAlignment(RadVerticalAlignment.Center);
            summaryWorksheet.Cells[MergedRowIndex, MergedStartIndex, MergedRowIndex, MergedEndIndex].SetHorizontalAlignment(RadHorizontalAlignment.Left);
            MergedStartIndex = MergedEndIndex + 1;
            MergedEndIndex = MergedStartIndex + 3;
            summaryWorksheet.Cells[MergedRowIndex, MergedStartIndex, MergedRowIndex, MergedEndIndex].Merge();

            summaryWorksheet.Cells[MergedRowIndex, MergedStartIndex, MergedRowIndex, MergedEndIndex].SetFontSize(PointToPixelConverter(10));
            summaryWorksheet.Cells[MergedRowIndex, MergedStartIndex, MergedRowIndex, MergedEndIndex].SetValue("TO");
            summaryWorksheet.Cells[MergedRowIndex, MergedStartIndex, MergedRowIndex, MergedEndIndex].SetVerticalAlignment(RadVerticalAlignment.Center);
            summaryWorksheet.Cells[MergedRowIndex, MergedStartIndex, MergedRowIndex, MergedEndIndex].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            MergedStartIndex = MergedEndIndex + 1;
            MergedEndIndex = MergedStartIndex + 3;
            summaryWorksheet.Cells[MergedRowIndex, MergedStartIndex, MergedRowIndex, MergedEndIndex].Merge();

            summaryWorksheet.Cells[MergedRowIndex, MergedStartIndex, MergedRowIndex, MergedEndIndex].SetFontSize(PointToPixelConverter(10));
            summaryWorksheet.Cells[MergedRowIndex, MergedStartIndex, MergedRowIndex, MergedEndIndex].SetValue("AGENT");
            summaryWorksheet.Cells[MergedRowIndex, MergedStartIndex, MergedRowIndex, MergedEndIndex].SetVerticalAlignment(RadVerticalAlignment.Center);
            summaryWorksheet.Cells[MergedRowIndex, MergedStartIndex, MergedRowIndex, MergedEndIndex].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            // Each header cell is followed by SetSelectedColoumnProperty, which formats the whole
            // column, not just the header cell.
            summaryWorksheet.Cells[rowindex, columnIndex].SetValue("ACTIVITY");
            SetSelectedColoumnProperty(summaryWorksheet.Columns[columnIndex], 150);
            columnIndex++;
            summaryWorksheet.Cells[rowindex, columnIndex].SetValue("STATUS");
            SetSelectedColoumnProperty(summaryWorksheet.Columns[columnIndex], 150);
            columnIndex++;
            summaryWorksheet.Cells[rowindex, columnIndex].SetValue("DATE");
            SetSelectedColoumnProperty(summaryWorksheet.Columns[columnIndex], 100, RadHorizontalAlignment.Center);
            columnIndex++;
            summaryWorksheet.Cells[rowindex, columnIndex].SetValue("PORT");
            SetSelectedColoumnProperty(summaryWorksheet.Columns[columnIndex], 150);
            columnIndex++;
            summaryWorksheet.Cells[rowindex, columnIndex].SetValue("COUNTRY");
            SetSelectedColoumnProperty(summaryWorksheet.Columns[columnIndex], 85);
            columnIndex++;

            summaryWorksheet.Cells[rowindex, columnIndex].SetValue("STATUS");
            // Only the width is set for this column, so it does not receive the font, text format
            // and wrapping that the helper applies to the others.
            summaryWorksheet.Columns[columnIndex].SetWidth(new ColumnWidth(150, true));
            columnIndex++;
            summaryWorksheet.Cells[rowindex, columnIndex].SetValue("DATE");
            SetSelectedColoumnProperty(summaryWorksheet.Columns[columnIndex], 100, RadHorizontalAlignment.Center);
            columnIndex++;
            summaryWorksheet.Cells[rowindex, columnIndex].SetValue("PORT");
            SetSelectedColoumnProperty(summaryWorksheet.Columns[columnIndex], 150);
            columnIndex++;
            summaryWorksheet.Cells[rowindex, columnIndex].SetValue("COUNTRY");
            SetSelectedColoumnProperty(summaryWorksheet.Columns[columnIndex], 75);
            columnIndex++;

            summaryWorksheet.Cells[rowindex, columnIndex].SetValue("NAME");
            SetSelectedColoumnProperty(summaryWorksheet.Columns[columnIndex], 250);
            columnIndex++;
            summaryWorksheet.Cells[rowindex, columnIndex].SetValue("ADDRESS");
            SetSelectedColoumnProperty(summaryWorksheet.Columns[columnIndex], 250);
            columnIndex++;
            summaryWorksheet.Cells[rowindex, columnIndex].SetValue("TELEPHONE");
            SetSelectedColoumnProperty(summaryWorksheet.Columns[columnIndex], 150);
            columnIndex++;
            summaryWorksheet.Cells[rowindex, columnIndex].SetValue("EMAIL");
            SetSelectedColoumnProperty(summaryWorksheet.Columns[columnIndex], 200);
            columnIndex++;

            summaryWorksheet.Cells[rowindex, columnIndex].SetValue("OFF-HIRE");
            SetSelectedColoumnProperty(summaryWorksheet.Columns[columnIndex], 75, RadHorizontalAlignment.Left);
            columnIndex++;

            summaryWorksheet.Cells[rowindex, columnIndex].SetValue("DELAYS");
            SetSelectedColoumnProperty(summaryWorksheet.Columns[columnIndex], 75, RadHorizontalAlignment.Left);
            columnIndex++;

            summaryWorksheet.Cells[rowindex, columnIndex].SetValue("BAD WEATHER");
            SetSelectedColoumnProperty(summaryWorksheet.Columns[columnIndex], 75, RadHorizontalAlignment.Left);
            columnIndex++;

            // This header shares its column with OfficeVoyageNumber in the data rows.
            summaryWorksheet.Cells[rowindex, columnIndex].SetValue(IsOffShoreVessel ? "CHARTER/PROJECT NO." : "CHARTER/CRUISE NO.");
            SetSelectedColoumnProperty(summaryWorksheet.Columns[columnIndex], 175);
            columnIndex++;

            // The last column is not followed by an increment, so columnIndex holds the final
            // column index: 17 for VyPro and 18 otherwise. The style ranges below use it.
            summaryWorksheet.Cells[rowindex, columnIndex].SetValue("VOYAGE NO.");
            SetSelectedColoumnProperty(summaryWorksheet.Columns[columnIndex], 80);

            // The header style spans column 0 to the last column, and the group style covers the
            // same span one row above.
            summaryWorksheet.Cells[rowindex, 0, rowindex, columnIndex].SetStyleName("GridHeaderRowStyle");
            summaryWorksheet.Cells[rowindex - 1, 0, rowindex - 1, columnIndex].SetStyleName("GridGroupHeaderStyle");
            // Only the VyPro title block uses this value.
            string vesselName = "";
            if (VesselSummaryDetails != null && VesselSummaryDetails.VesselDetail != null)
            {
                vesselName = VesselSummaryDetails.VesselDetail.Name;
            }

            int detailRowIndex = rowindex + 1;

            // For the non-VyPro layout the rows are re-sorted by vessel name. The list is copied,
            // and Activities is cleared and refilled in that order, so the same collection and
            // its refresh handler are kept.
            if (_parameter.Item.UserMenuItemType != UserMenuItemType.VoyageActivityReportVyPro)
            {
                var data = Activities.ToList();
                Activities.Clear();
                // OrderBy is a stable sort, so rows with the same vessel name keep the order the
                // refresh returned.
                Activities.AddRange(data.OrderBy(x => x.VesselName));
            }
            // CreateWorkbook passes Activities as voyageDetails, so reading the property here sees
            // the same, possibly re-sorted, rows.
            if (Activities != null && Activities.Any())
            {
                for (int i = 0; i < Activities.Count; i++)
                {
                    // 20 pt becomes 26.67 px.
                    summaryWorksheet.Rows[detailRowIndex].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                    summaryWorksheet.Cells[detailRowIndex, 0, detailRowIndex, 11].SetStyleName("GridDataRowStyle");
                    // columnIndex restarts at 0 for each row. In non-VyPro layouts the vessel name
                    // takes column 0, which keeps each row aligned with the shifted headers.
                    columnIndex = 0;

                    if (_parameter.Item.UserMenuItemType != UserMenuItemType.VoyageActivityReportVyPro)
                    {
                        summaryWorksheet.Cells[detailRowIndex, 0].SetValue(Activities[i].VesselName);
                        summaryWorksheet.Cells[detailRowIndex, 0].SetStyleName("GridWrapDataRowStyle");
                        columnIndex++;
                    }
                    summaryWorksheet.Cells[detailRowIndex, columnIndex].SetValue(Activities[i].ActivityName);
                    summaryWorksheet.Cells[detailRowIndex, columnIndex].SetStyleName("GridWrapDataRowStyle");
                    columnIndex++;
                    summaryWorksheet.Cells[detailRowIndex, columnIndex].SetValue(Activities[i].FromStatus);
                    summaryWorksheet.Cells[detailRowIndex, columnIndex].SetStyleName("GridWrapDataRowStyle");
                    columnIndex++;
                    // A missing date leaves the cell empty but still styled and centered. The date
                    // is written as text in the application format, and the column's "@" format
                    // keeps it as text.
                    if (Activities[i].FromDate != null)
                    {
                        string text = Activities[i].FromDate.Value.ToString(Constants.ApplicationLongDateTimeFormat);
                        summaryWorksheet.Cells[detailRowIndex, columnIndex].SetValue(text);
                    }
                    summaryWorksheet.Cells[detailRowIndex, columnIndex].SetStyleName("GridDataRowStyle");
                    summaryWorksheet.Cells[detailRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    columnIndex++;
                    summaryWorksheet.Cells[detailRowIndex, columnIndex].SetValue(Activities[i].FromPortName);
                    summaryWorksheet.Cells[detailRowIndex, columnIndex].SetStyleName("GridWrapDataRowStyle");
                    columnIndex++;
                    summaryWorksheet.Cells[detailRowIndex, columnIndex].SetValue(Activities[i].FromPortCountryCode);
                    summaryWorksheet.Cells[detailRowIndex, columnIndex].SetStyleName("GridWrapDataRowStyle");
                    columnIndex++;

                    summaryWorksheet.Cells[detailRowIndex, columnIndex].SetValue(Activities[i].ToStatus);
                    summaryWorksheet.Cells[detailRowIndex, columnIndex].SetStyleName("GridWrapDataRowStyle");
                    columnIndex++;
                    if (Activities[i].ToDate != null)
                    {
                        string text = Activities[i].ToDate.Value.ToString(Constants.ApplicationLongDateTimeFormat);
                        summaryWorksheet.Cells[detailRowIndex, columnIndex].SetValue(text);
                    }
                    summaryWorksheet.Cells[detailRowIndex, columnIndex].SetStyleName("GridDataRowStyle");
                    summaryWorksheet.Cells[detailRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    columnIndex++;
                    summaryWorksheet.Cells[detailRowIndex, columnIndex].SetValue(Activities[i].ToPortName);
                    summaryWorksheet.Cells[detailRowIndex, columnIndex].SetStyleName("GridWrapDataRowStyle");
                    columnIndex++;
                    summaryWorksheet.Cells[detailRowIndex, columnIndex].SetValue(Activities[i].ToPortCountryCode);
                    summaryWorksheet.Cells[detailRowIndex, columnIndex].SetStyleName("GridWrapDataRowStyle");
                    columnIndex++;

                    summaryWorksheet.Cells[detailRowIndex, columnIndex].SetValue(Activities[i].AgentName);
                    summaryWorksheet.Cells[detailRowIndex, columnIndex].SetStyleName("GridWrapDataRowStyle");
                    columnIndex++;
                    summaryWorksheet.Cells[detailRowIndex, columnIndex].SetValue(Activities[i].AgentAddress);
                    summaryWorksheet.Cells[detailRowIndex, columnIndex].SetStyleName("GridWrapDataRowStyle");
                    columnIndex++;
                    summaryWorksheet.Cells[detailRowIndex, columnIndex].SetValue(Activities[i].AgentTelephone);
                    summaryWorksheet.Cells[detailRowIndex, columnIndex].SetStyleName("GridWrapDataRowStyle");
                    columnIndex++;
                    summaryWorksheet.Cells[detailRowIndex, columnIndex].SetValue(Activities[i].AgentEmail);
                    summaryWorksheet.Cells[detailRowIndex, columnIndex].SetStyleName("GridWrapDataRowStyle");
                    columnIndex++;

                    // Flags show "Yes" when set and an empty cell otherwise. The same applies to
                    // the delay and bad-weather flags below.
                    summaryWorksheet.Cells[detailRowIndex, columnIndex].SetValue((Activities[i].IsOffHire) ? "Yes" : "");
                    summaryWorksheet.Cells[detailRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    summaryWorksheet.Cells[detailRowIndex, columnIndex].SetStyleName("GridWrapDataRowStyle");
                    columnIndex++;

                    summaryWorksheet.Cells[detailRowIndex, columnIndex].SetValue((Activities[i].IsDelay) ? "Yes" : "");
                    summaryWorksheet.Cells[detailRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    summaryWorksheet.Cells[detailRowIndex, columnIndex].SetStyleName("GridWrapDataRowStyle");
                    columnIndex++;

                    summaryWorksheet.Cells[detailRowIndex, columnIndex].SetValue((Activities[i].IsBadWeather) ? "Yes" : "");
                    summaryWorksheet.Cells[detailRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    summaryWorksheet.Cells[detailRowIndex, columnIndex].SetStyleName("GridWrapDataRowStyle");
                    columnIndex++;

                    summaryWorksheet.Cells[detailRowIndex, columnIndex].SetValue(Activities[i].OfficeVoyageNumber);
                    summaryWorksheet.Cells[detailRowIndex, columnIndex].SetStyleName("GridWrapDataRowStyle");
                    columnIndex++;
                    // ShipVoyageNumber lands under VOYAGE NO., the last header column.
                    summaryWorksheet.Cells[detailRowIndex, columnIndex].SetValue(Activities[i].ShipVoyageNumber);
                    summaryWorksheet.Cells[detailRowIndex, columnIndex].SetStyleName("GridWrapDataRowStyle");
                    columnIndex++;
                    detailRowIndex += 1;
                }
            }

          
            // These indexes are fixed and do not follow the layout. In non-VyPro layouts rows 8
            // and 9 are the first two data rows, so these heights replace the 20 pt set in the
            // loop.
            summaryWorksheet.Rows[4].SetHeight(new RowHeight(PointToPixelConverter(20.75), true));
            summaryWorksheet.Rows[5].SetHeight(new RowHeight(PointToPixelConverter(20.75), true));
            summaryWorksheet.Rows[6].SetHeight(new RowHeight(PointToPixelConverter(15), true));
            summaryWorksheet.Rows[7].SetHeight(new RowHeight(PointToPixelConverter(15.75), true));
            summaryWorksheet.Rows[8].SetHeight(new RowHeight(PointToPixelConverter(20.75), true));
            summaryWorksheet.Rows[9].SetHeight(new RowHeight(PointToPixelConverter(35.5), true));

            // The title spans columns 0–2 of row 4, giving "Voyage Details - From : <short date>
            // To : <short date>". Either date part is left out when that date is null.
            summaryWorksheet.Cells[4, 0, 4, 2].Merge();
            summaryWorksheet.Cells[4, 0, 4, 2].SetIsBold(true);
            summaryWorksheet.Cells[4, 0, 4, 2].SetFontSize(PointToPixelConverter(11));
            summaryWorksheet.Cells[4, 0, 4, 2].SetValue("Voyage Details - " +
                (FromDate.HasValue ? "From : " + FromDate.Value.ToShortDateString() : "")
                + (ToDate.HasValue ? " To : " + ToDate.Value.ToShortDateString() : ""));
            summaryWorksheet.Cells[4, 0, 4, 2].SetVerticalAlignment(RadVerticalAlignment.Center);
            summaryWorksheet.Cells[4, 0, 4, 2].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            // VyPro only: the vessel name label and value go in row 4 beside the title, with the
            // value merged over columns 4–12. IMO and vessel type go in row 5. A null VesselDetail
            // gives empty values, and a null VesselSummaryDetails skips the block.
            if (VesselSummaryDetails != null && _parameter.Item.UserMenuItemType == UserMenuItemType.VoyageActivityReportVyPro)
            {
                summaryWorksheet.Cells[4, 3].SetIsBold(true);
                summaryWorksheet.Cells[4, 3].SetFontSize(PointToPixelConverter(10));
                summaryWorksheet.Cells[4, 3].SetValue("Vessel Name");
                summaryWorksheet.Cells[4, 3].SetVerticalAlignment(RadVerticalAlignment.Center);
                summaryWorksheet.Cells[4, 3].SetHorizontalAlignment(RadHorizontalAlignment.Left);


                summaryWorksheet.Cells[4, 4, 4, 12].Merge();
                summaryWorksheet.Cells[4, 4, 4, 12].SetFontSize(PointToPixelConverter(10));
                summaryWorksheet.Cells[4, 4, 4, 12].SetValue(vesselName);
                summaryWorksheet.Cells[4, 4, 4, 12].SetVerticalAlignment(RadVerticalAlignment.Center);
                summaryWorksheet.Cells[4, 4, 4, 12].SetHorizontalAlignment(RadHorizontalAlignment.Left);


                summaryWorksheet.Cells[5, 0].SetIsBold(true);
                summaryWorksheet.Cells[5, 0].SetFontSize(PointToPixelConverter(10));
                summaryWorksheet.Cells[5, 0].SetValue("IMO Number");
                summaryWorksheet.Cells[5, 0].SetVerticalAlignment(RadVerticalAlignment.Center);
                summaryWorksheet.Cells[5, 0].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                summaryWorksheet.Cells[5, 1].SetFontSize(PointToPixelConverter(10));
                summaryWorksheet.Cells[5, 1].SetValue((VesselSummaryDetails != null && VesselSummaryDetails.VesselDetail != null) ? VesselSummaryDetails.VesselDetail.Imo : "");
                summaryWorksheet.Cells[5, 1].SetVerticalAlignment(RadVerticalAlignment.Center);
                summaryWorksheet.Cells[5, 1].SetHorizontalAlignment(RadHorizontalAlignment.Left);

                summaryWorksheet.Cells[5, 3].SetIsBold(true);
                summaryWorksheet.Cells[5, 3].SetFontSize(PointToPixelConverter(10));
                summaryWorksheet.Cells[5, 3].SetValue("Vessel Type");
                summaryWorksheet.Cells[5, 3].SetVerticalAlignment(RadVerticalAlignment.Center);
                summaryWorksheet.Cells[5, 3].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                summaryWorksheet.Cells[5, 4, 5, 12].Merge();
                summaryWorksheet.Cells[5, 4, 5, 12].SetFontSize(PointToPixelConverter(10));
                summaryWorksheet.Cells[5, 4, 5, 12].SetValue((VesselSummaryDetails != null && VesselSummaryDetails.VesselDetail != null) ? VesselSummaryDetails.VesselDetail.Type : "");
                summaryWorksheet.Cells[5, 4, 5, 12].SetVerticalAlignment(RadVerticalAlignment.Center);
                summaryWorksheet.Cells[5, 4, 5, 12].SetHorizontalAlignment(RadHorizontalAlignment.Left);
            }

            return summaryWorksheet;
        }

        /// <summary>
        /// Formats an entire column: the width, Arial, the "@" text format so values stay strings,
        /// wrapping, 8 pt (10.67 px) and the given alignment, which defaults to left.
        /// </summary>
        private void SetSelectedColoumnProperty(ColumnSelection column, double width, Telerik.Windows.Documents.Spreadsheet.Model.RadHorizontalAlignment alignment = Telerik.Windows.Documents.Spreadsheet.Model.RadHorizontalAlignment.Left)
        {
            column.SetWidth(new ColumnWidth(width, true));
            var font = new ThemableFontFamily(new System.Windows.Media.FontFamily("Arial"));
            column.SetFontFamily(font);
            column.SetFormat(new CellValueFormat("@"));
            column.SetIsWrapped(true);
            column.SetFontSize(PointToPixelConverter(8));
            column.SetHorizontalAlignment(alignment);
        }

        /// <summary>
        /// Points to pixels at 0.75 pt per pixel, for example 15 pt to 20 px and 22.5 pt to 30 px.
        /// </summary>
        private double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }

        /// <summary>
        /// Loads vessel details only when the request has a non-blank VesselId. IsOffShoreVessel is
        /// recomputed in every case, so with no id it reflects details from an earlier run, or
        /// false if none were loaded.
        /// </summary>
        private async Task GetVesselHeaderDetail(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_parameter.VesselId))
            {
                if (VesselSummaryDetails == null)
                {
                    VesselSummaryDetails = new VesselHeaderDetailViewModel(NavigationContext, ID);
                }
                VesselSummaryDetails.VesselId = _parameter.VesselId;
                // The finally clears this busy marker even when RefreshDetail throws.
                AddIsBusy();
                try
                {
                    await VesselSummaryDetails.RefreshDetail();
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // Check for off-shore vessel
            IsOffShoreVessel = VesselSummaryDetails != null && VesselSummaryDetails.VesselDetail != null && VesselSummaryDetails.VesselDetail.VgtId == VesselGenericType.OffShore.GetKeyValue();
        }

        /// <summary>
        /// A parameter that is not a VoyageActivityReportRequest is ignored, so the previous
        /// request stays, or stays null on the first call.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            var voyageFilter = parameter as VoyageActivityReportRequest;
            if (voyageFilter != null)
            {
                _parameter = voyageFilter;
            }
        }


        public override void RaiseCommandChanges()
        {
            // Reading ExportCommand creates the command if needed, so the null check always
            // passes.
            if (this.ExportCommand != null) { this.ExportCommand.RaiseCanExecuteChanged(); }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Children are cleaned up before their references are dropped. After this call, Refresh
        /// must supply a new request before a date is set or an export runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_exportCommand != null)
                _exportCommand = null;
            if (Activities != null)
            {
                Activities.Cleanup();
                Activities = null;
            }
            if (VesselSummaryDetails != null)
            {
                VesselSummaryDetails.Cleanup();
                VesselSummaryDetails = null;
            }
            _parameter = null;

            base.Cleanup();
        }
    }
}
