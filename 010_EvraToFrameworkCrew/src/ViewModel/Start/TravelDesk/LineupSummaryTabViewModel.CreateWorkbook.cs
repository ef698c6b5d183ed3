/*
 * Builds an in-memory Telerik spreadsheet export of the lineup selected in this tab, with a
 * summary block at the top and a wide crew/travel table below it. The summary block reads one
 * entity from the selected lineup item and writes label/value column pairs side by side. The table
 * part writes a group-label row, a heading row and per-column widths, formats and alignments, then
 * hands the sheet to AddDataRows for the body. Every cell position comes from two cursors, row and
 * col, which are reset before each block and advanced with pre-increment, so where each write
 * lands depends on the statements before it.
 */
using System.Linq;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Crew.ViewModel.Start.TravelDesk
{
    public partial class LineupSummaryTabViewModel
        : TabItemViewModel<TravelDeskLineupSummaryRequest>
    {
        /// <summary>
        /// Returns a new workbook, never null, even when there is no selection or no crew; in that
        /// case its sheet is left blank. Layout when data is present: the summary fills rows 1–6,
        /// the group labels sit on row 8, the headings on row 9, and row 10 is passed on for table
        /// data. That leaves rows 0 and 7 empty as spacers.
        /// </summary>
        private Workbook CreateWorkbook()
        {
            Workbook workbook = new Workbook();
            // Cells and columns are addressed by zero-based index, so Cells[1, 1] is the second
            // row and second column of this sheet.
            Worksheet worksheet = workbook.Worksheets.Add();
            int row = 1;
            int col = 1;
            // All conditions must hold before anything is written: a non-empty lineup list with a
            // selected item, and a non-empty crew list. The && chain short-circuits, so
            // SelectedItem is read only after the lineup collection is known to be non-null. The
            // crew collection is only tested here and is not read anywhere else in this method.
            if (LineupListDetailsCollection != null && LineupListDetailsCollection.Any() && LineupListDetailsCollection.SelectedItem != null && CrewListDetailsCollection != null && CrewListDetailsCollection.Any())
            {
                var details = LineupListDetailsCollection.SelectedItem.Entity;
                // A null entity skips only the summary block. The table headings and AddDataRows
                // still run because they sit outside this inner check.
                if (details != null)
                {
                    // Each ++row moves down before writing, so the six labels land in rows 1
                    // through 6 of column 1. The value column written next must keep the same
                    // order to stay beside its labels.
                    worksheet.Cells[row, col].SetValue("Lineup");
                    worksheet.Cells[row, col].SetIsBold(true);
                    worksheet.Cells[++row, col].SetValue("Vessel");
                    worksheet.Cells[row, col].SetIsBold(true);
                    worksheet.Cells[++row, col].SetValue("Port");
                    worksheet.Cells[row, col].SetIsBold(true);
                    worksheet.Cells[++row, col].SetValue("Airport");
                    worksheet.Cells[row, col].SetIsBold(true);
                    worksheet.Cells[++row, col].SetValue("Arrival");
                    worksheet.Cells[row, col].SetIsBold(true);
                    worksheet.Cells[++row, col].SetValue("Departure");
                    worksheet.Cells[row, col].SetIsBold(true);
                    // The row cursor goes back to 1 so each value sits beside its label in column
                    // 2: LineupName next to "Lineup", VesselName next to "Vessel", and so on down
                    // to Departure on row 6.
                    row = 1;
                    col = 2;
                    worksheet.Cells[row, col].SetValue(details.LineupName);
                    worksheet.Cells[++row, col].SetValue(details.VesselName);
                    worksheet.Cells[++row, col].SetValue(details.PortDescription);
                    worksheet.Cells[++row, col].SetValue(details.AirportDescription);
                    // Both branches advance row and apply the long date-time format, so the
                    // arrival cell keeps its place and format even without a date. If the empty
                    // branch skipped the increment, the departure date would land in the airport
                    // row 4 instead of row 6, and the alignment below would hit the airport cell.
                    if (details.ArrivalDate.HasValue)
                    {
                        worksheet.Cells[++row, col].SetValue(details.ArrivalDate.Value);
                        worksheet.Cells[row, col].SetFormat(new CellValueFormat(Constants.ApplicationLongDateTimeFormat));
                    }
                    else
                    {
                        worksheet.Cells[++row, col].SetFormat(new CellValueFormat(Constants.ApplicationLongDateTimeFormat));
                    }
                    // Runs after either branch, so it targets the arrival cell on row 5 (airport
                    // is row 4, then ++row).
                    worksheet.Cells[row, col].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    // Same pattern as the arrival date, which puts the departure cell on row 6
                    // whether or not a value exists.
                    if (details.DepartureDate.HasValue)
                    {
                        worksheet.Cells[++row, col].SetValue(details.DepartureDate.Value);
                        worksheet.Cells[row, col].SetFormat(new CellValueFormat(Constants.ApplicationLongDateTimeFormat));
                    }
                    else
                    {
                        worksheet.Cells[++row, col].SetFormat(new CellValueFormat(Constants.ApplicationLongDateTimeFormat));
                    }
                    worksheet.Cells[row, col].SetHorizontalAlignment(RadHorizontalAlignment.Center);

                    // The second label/value pair starts again at row 1, in columns 4 and 5, with
                    // column 3 left empty between the pairs. These four labels fill rows 1–4.
                    row = 1;
                    col = 4;
                    worksheet.Cells[row, col].SetValue("Agent");
                    worksheet.Cells[row, col].SetIsBold(true);
                    worksheet.Cells[++row, col].SetValue("Port Updated By");
                    worksheet.Cells[row, col].SetIsBold(true);
                    worksheet.Cells[++row, col].SetValue("Port Updated On");
                    worksheet.Cells[row, col].SetIsBold(true);
                    worksheet.Cells[++row, col].SetValue("Travel Cluster");
                    worksheet.Cells[row, col].SetIsBold(true);
                    row = 1;
                    col = 5;
                    worksheet.Cells[row, col].SetValue(details.Agent);
                    worksheet.Cells[++row, col].SetValue(details.PortUpdatedBy);
                    // Mirrors the arrival handling. PortUpdatedOn occupies row 3 either way, which
                    // is what keeps TravelCluster on row 4 beside its "Travel Cluster" label.
                    if (details.PortUpdatedOn.HasValue)
                    {
                        worksheet.Cells[++row, col].SetValue(details.PortUpdatedOn.Value);
                        worksheet.Cells[row, col].SetFormat(new CellValueFormat(Constants.ApplicationLongDateTimeFormat));
                    }
                    else
                    {
                        worksheet.Cells[++row, col].SetFormat(new CellValueFormat(Constants.ApplicationLongDateTimeFormat));
                    }
                    worksheet.Cells[row, col].SetHorizontalAlignment(RadHorizontalAlignment.Center);

                    worksheet.Cells[++row, col].SetValue(details.TravelCluster);

                    row = 1;
                    col = 7;
                    // One thin black border definition is shared by every outlined cell in the
                    // onsigner and offsigner boxes. Column 6 stays blank as a spacer before this
                    // block.
                    var blackColor = new ThemableColor(System.Windows.Media.Colors.Black);
                    var border = new CellBorder(CellBorderStyle.Thin, blackColor);
                    // In the first row of each count box, both the label and its total get a light
                    // grey solid fill. The three status rows beneath get only the outline, which
                    // sets the total row apart as the box heading.
                    worksheet.Cells[row, col].SetValue("Onsigners");
                    worksheet.Cells[row, col].SetFill(new PatternFill(PatternType.Solid, System.Windows.Media.Colors.LightGray, System.Windows.Media.Colors.Transparent));
                    worksheet.Cells[row, col].SetBorders(CellBorders.CreateOutline(border, border, border, border));
                    worksheet.Cells[row, col].SetIsBold(true);
                    worksheet.Cells[++row, col].SetValue("Travel Completed");
                    worksheet.Cells[row, col].SetBorders(CellBorders.CreateOutline(border, border, border, border));
                    worksheet.Cells[row, col].SetIsBold(true);
                    worksheet.Cells[++row, col].SetValue("Travel Inprogress");
                    worksheet.Cells[row, col].SetBorders(CellBorders.CreateOutline(border, border, border, border));
                    worksheet.Cells[row, col].SetIsBold(true);
                    worksheet.Cells[++row, col].SetValue("Travel Missing");
                    worksheet.Cells[row, col].SetBorders(CellBorders.CreateOutline(border, border, border, border));
                    worksheet.Cells[row, col].SetIsBold(true);

                    // The counts go in column 8 in the same order as the labels in column 7:
                    // total, completed, in progress, missing. Each count is centred and outlined
                    // like its label.
                    row = 1;
                    col = 8;
                    worksheet.Cells[row, col].SetValue(details.TotalOnsigners);
                    worksheet.Cells[row, col].SetFill(new PatternFill(PatternType.Solid, System.Windows.Media.Colors.LightGray, System.Windows.Media.Colors.Transparent));
                    worksheet.Cells[row, col].SetBorders(CellBorders.CreateOutline(border, border, border, border));
                    worksheet.Cells[row, col].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    worksheet.Cells[++row, col].SetValue(details.TotalOnsignersTravelProcessCompleted);
                    worksheet.Cells[row, col].SetBorders(CellBorders.CreateOutline(border, border, border, border));
                    worksheet.Cells[row, col].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    worksheet.Cells[++row, col].SetValue(details.TotalOnsignersTravelProcessInprogress);
                    worksheet.Cells[row, col].SetBorders(CellBorders.CreateOutline(border, border, border, border));
                    worksheet.Cells[row, col].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    worksheet.Cells[++row, col].SetValue(details.TotalOnsignersTravelProcessMissing);
                    worksheet.Cells[row, col].SetBorders(CellBorders.CreateOutline(border, border, border, border));
                    worksheet.Cells[row, col].SetHorizontalAlignment(RadHorizontalAlignment.Center);

                    // The offsigner box repeats the onsigner layout three columns to the right,
                    // with labels in column 10 and counts in column 11. Column 9 is left blank
                    // between the two boxes.
                    row = 1;
                    col = 10;
                    worksheet.Cells[row, col].SetValue("Offsigners");
                    worksheet.Cells[row, col].SetFill(new PatternFill(PatternType.Solid, System.Windows.Media.Colors.LightGray, System.Windows.Media.Colors.Transparent));
                    worksheet.Cells[row, col].SetBorders(CellBorders.CreateOutline(border, border, border, border));
                    worksheet.Cells[row, col].SetIsBold(true);
                    worksheet.Cells[++row, col].SetValue("Travel Completed");
                    worksheet.Cells[row, col].SetBorders(CellBorders.CreateOutline(border, border, border, border));
                    worksheet.Cells[row, col].SetIsBold(true);
                    worksheet.Cells[++row, col].SetValue("Travel Inprogress");
                    worksheet.Cells[row, col].SetBorders(CellBorders.CreateOutline(border, border, border, border));
                    worksheet.Cells[row, col].SetIsBold(true);
                    worksheet.Cells[++row, col].SetValue("Travel Missing");
                    worksheet.Cells[row, col].SetBorders(CellBorders.CreateOutline(border, border, border, border));
                    worksheet.Cells[row, col].SetIsBold(true);

                    row = 1;
                    col = 11;
                    worksheet.Cells[row, col].SetValue(details.TotalOffsigners);
                    worksheet.Cells[row, col].SetFill(new PatternFill(PatternType.Solid, System.Windows.Media.Colors.LightGray, System.Windows.Media.Colors.Transparent));
                    worksheet.Cells[row, col].SetBorders(CellBorders.CreateOutline(border, border, border, border));
                    worksheet.Cells[row, col].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    worksheet.Cells[++row, col].SetValue(details.TotalOffsignersTravelProcessCompleted);
                    worksheet.Cells[row, col].SetBorders(CellBorders.CreateOutline(border, border, border, border));
                    worksheet.Cells[row, col].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    worksheet.Cells[++row, col].SetValue(details.TotalOffsignersTravelProcessInprogress);
                    worksheet.Cells[row, col].SetBorders(CellBorders.CreateOutline(border, border, border, border));
                    worksheet.Cells[row, col].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    worksheet.Cells[++row, col].SetValue(details.TotalOffsignersTravelProcessMissing);
                    worksheet.Cells[row, col].SetBorders(CellBorders.CreateOutline(border, border, border, border));
                    worksheet.Cells[row, col].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                }

                //Headers
                row = 8;
                // The headings start at column 0 and advance with ++col, giving 34 headings in
                // columns 0 through 33 on row 9. The "CREW" and "TRAVEL" labels on row 8 sit above
                // column 0 (SR NO.) and column 14 (BOOKING STATUS), the first heading on the
                // travel side.
                col = 0;
                // A single format instance is reused for every long date-time column in the table.
                var dateTimeFormat = new CellValueFormat(Constants.ApplicationLongDateTimeFormat);
                worksheet.Cells[row, 0].SetValue("CREW");
                worksheet.Cells[row, 0].SetIsBold(true);
                worksheet.Cells[row, 0].SetIsLocked(true);
                worksheet.Cells[row, 14].SetValue("TRAVEL");
                worksheet.Cells[row, 14].SetIsBold(true);
                worksheet.Cells[row, 14].SetIsLocked(true);
                // Widths, formats and alignments are set on whole columns rather than on the
                // heading cells, so they also cover the data cells written later in those columns.
                // Each width number is passed through PointToPixelConverter before it goes into
                // ColumnWidth.
                worksheet.Cells[++row, col].SetValue("SR NO.");
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(40), false));
                worksheet.Columns[col].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                worksheet.Cells[row, ++col].SetValue("MOVEMENT");
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(70), false));
                worksheet.Cells[row, ++col].SetValue("SUPPLY TYPE");
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(90), false));
                worksheet.Cells[row, ++col].SetValue("PERSONAL COMPANY NUMBER");
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(145), false));
                worksheet.Columns[col].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                worksheet.Cells[row, ++col].SetValue("LAST NAME");
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(90), false));
                worksheet.Cells[row, ++col].SetValue("FIRST NAME");
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(90), false));
                worksheet.Cells[row, ++col].SetValue("NATIONALITY");
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(90), false));
                worksheet.Cells[row, ++col].SetValue("RANK");
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));
                worksheet.Cells[row, ++col].SetValue("STATUS");
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));
                worksheet.Cells[row, ++col].SetValue("SIGN OFF REASON");
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));
                // ESTIMATED READINESS (column 10) uses the date-only application format, unlike
                // the travel timestamp columns further right, which use the long date-time format.
                worksheet.Cells[row, ++col].SetValue("ESTIMATED READINESS");
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(140), false));
                worksheet.Columns[col].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));
                worksheet.Columns[col].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                worksheet.Cells[row, ++col].SetValue("RESPONSIBLE FOR MOBILISATION");
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(170), false));
                worksheet.Cells[row, ++col].SetValue("CHECK LIST STATUS");
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));
                worksheet.Cells[row, ++col].SetValue("V.CHAT");
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(60), false));
                worksheet.Cells[row, ++col].SetValue("BOOKING STATUS");
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(90), false));
                worksheet.Cells[row, ++col].SetValue("TRAVEL CREATED ON");
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(110), false));
                worksheet.Cells[row, ++col].SetValue("TRAVEL CREATED BY");
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(130), false));
                // TRAVEL UPDATED ON, TRAVEL ACCEPTED ON, ARRIVAL and DEPARTURE (columns 17, 18, 25
                // and 26) share dateTimeFormat and centring, so date values written there display
                // in the long date-time format.
                worksheet.Cells[row, ++col].SetValue("TRAVEL UPDATED ON");
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(110), false));
                worksheet.Columns[col].SetFormat(dateTimeFormat);
                worksheet.Columns[col].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                worksheet.Cells[row, ++col].SetValue("TRAVEL ACCEPTED ON");
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(110), false));
                worksheet.Columns[col].SetFormat(dateTimeFormat);
                worksheet.Columns[col].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                worksheet.Cells[row, ++col].SetValue("TRAVEL ACCEPTED BY");
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(130), false));
                worksheet.Cells[row, ++col].SetValue("TRAVEL PERSON IN CHARGE");
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(130), false));
                worksheet.Cells[row, ++col].SetValue("HOME AIRPORT");
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(110), false));
                worksheet.Columns[col].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                worksheet.Cells[row, ++col].SetValue("PNR");
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));
                worksheet.Cells[row, ++col].SetValue("FROM");
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));
                worksheet.Cells[row, ++col].SetValue("TO");
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));
                worksheet.Cells[row, ++col].SetValue("ARRIVAL");
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));
                worksheet.Columns[col].SetFormat(dateTimeFormat);
                worksheet.Columns[col].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                worksheet.Cells[row, ++col].SetValue("DEPARTURE");
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));
                worksheet.Columns[col].SetFormat(dateTimeFormat);
                worksheet.Columns[col].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                worksheet.Cells[row, ++col].SetValue("OFFICE VISIT");
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(60), false));
                worksheet.Cells[row, ++col].SetValue("FLIGHTS");
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(60), false));
                worksheet.Cells[row, ++col].SetValue("TARGET COST");
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(90), false));
                worksheet.Cells[row, ++col].SetValue("EST. COST");
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(90), false));
                worksheet.Cells[row, ++col].SetValue("ACTUAL COST");
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(90), false));
                worksheet.Cells[row, ++col].SetValue("APPROVED BY");
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));
                worksheet.Cells[row, ++col].SetValue("PROVIDER");
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(65), false));
                // At this point col is 33, the PROVIDER column and last heading, so
                // SetFormatForColumn receives the index of the final table column. Adding or
                // removing a heading above shifts this index.
                SetFormatForColumn(worksheet, col);
                // The body rows are handed off with row 10, directly under the heading row at 9.
                // Moving the heading rows means changing this start row as well.
                AddDataRows(worksheet, 10);
            }
            // When the guard fails, the returned workbook still holds the empty worksheet added at
            // the top.
            return workbook;
        }
    }
}
