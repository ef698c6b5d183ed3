/*
 * Builds a Telerik spreadsheet workbook for the crew reliever report: one worksheet whose first
 * row holds 46 column headers and whose remaining rows are filled from the given collection.
 * CreateWorkbook walks the columns left to right with a single counter, and for each one writes
 * the header text, applies the shared column styling, sets a fixed width and, for number and date
 * columns, a display format. Once every header is in place, it makes row 0 bold and hands the
 * sheet to AddDataRows to fill the rows from row 1. A null collection yields a workbook with one
 * blank sheet.
 */
using Telerik.Windows.Documents.Spreadsheet.Formatting;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Data;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    public partial class CrewRelieverReportsScrollCollectionViewModel : BaseScrollCollection<CrewPoolPlanningResultViewModel>, IContextMenuTargetCollection
    {
        /// <summary>
        /// Create the Workbook with the crew reliever report
        /// </summary>
        private Workbook CreateWorkbook(CrewRelieverReportsScrollCollectionViewModel dashboardResultList)
        {
            // The workbook is created before the null check, so callers always get a non-null
            // workbook even when there is nothing to export.
            Workbook workbook = new Workbook();
            // All headers and data go to this single sheet, which becomes the workbook's only
            // worksheet.
            Worksheet sheet = workbook.Worksheets.Add();
            // Column cursor shared by every header block. The first block uses it as 0, and each
            // later block pre-increments it, so the header cell and the column settings in a block
            // always refer to the same column.
            var index = 0;
            // Without a collection, no headers, formats or rows are written, and the empty sheet
            // is returned as is.
            if (dashboardResultList != null)
            {

                // Headers are tied to columns only by their position in this sequence. Inserting,
                // removing or reordering a block shifts the index of every column after it, so any
                // data written by column index must move to match.
                sheet.Cells[0, index].SetValue("SR NO.");
                // Each column gets the same base styling through the SetFormatForColumn extension
                // before its width and any display format are set.
                sheet.Columns[index].SetFormatForColumn();
                // Widths are given to PointToPixelConverter as point values, and the converted
                // result becomes the fixed column width. SR NO. is the narrowest column at 40, and
                // LINEUP and DATE & PORT are the widest at 250.
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(40)), false));
                // The "#,##0" format groups thousands and shows no decimals. For example, 1234
                // displays as "1,234" and 1234.6 as "1,235", while the stored value stays
                // unchanged.
                sheet.Columns[index].SetFormat(new CellValueFormat("#,##0"));

                // From here on, every block advances the cursor first, so PLANNING CELL lands in
                // column 1, VESSEL in column 2, and so on.
                sheet.Cells[0, ++index].SetValue("PLANNING CELL");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(80)), false));

                sheet.Cells[0, ++index].SetValue("VESSEL");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(80)), false));

                sheet.Cells[0, ++index].SetValue("TYPE");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(80)), false));

                sheet.Cells[0, ++index].SetValue("RANK");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(115)), false));

                // NAT appears again at column 21, so header text cannot be used to look up a
                // column uniquely.
                sheet.Cells[0, ++index].SetValue("NAT");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(60)), false));

                sheet.Cells[0, ++index].SetValue("ONBOARD CREW SUPPLY TYPE");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(115)), false));

                sheet.Cells[0, ++index].SetValue("PCN");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(100)), false));

                sheet.Cells[0, ++index].SetValue("ONBOARD");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(140)), false));

                // NOTES is repeated at column 22, and STATUS appears at columns 10 and 18.
                sheet.Cells[0, ++index].SetValue("NOTES");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(100)), false));

                // STATUS sits at column 10 and gets no display format, so its values show as
                // written.
                sheet.Cells[0, ++index].SetValue("STATUS");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(70)), false));

                sheet.Cells[0, ++index].SetValue("SIGN ON");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(100)), false));
                // Date columns such as SIGN ON and SIGN OFF take Constants.ApplicationDateFormat,
                // so every date column in the sheet displays in one shared pattern.
                sheet.Columns[index].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                sheet.Cells[0, ++index].SetValue("SIGN OFF");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(100)), false));
                sheet.Columns[index].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                sheet.Cells[0, ++index].SetValue("DAYS");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(65)), false));
                // DAYS uses the same thousands-grouped, no-decimal format as SR NO. at column 0.
                sheet.Columns[index].SetFormat(new CellValueFormat("#,##0"));

                sheet.Cells[0, ++index].SetValue("RELIEVER REQUIRED");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(120)), false));

                sheet.Cells[0, ++index].SetValue("RELIEVER SUPPLY TYPE");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(115)), false));

                sheet.Cells[0, ++index].SetValue("RELIEVER PCN");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(100)), false));

                sheet.Cells[0, ++index].SetValue("RELIEVER");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(180)), false));

                // This second STATUS header is at column 18, after RELIEVER at column 17.
                sheet.Cells[0, ++index].SetValue("STATUS");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(85)), false));

                sheet.Cells[0, ++index].SetValue("START DATE");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(75)), false));
                sheet.Columns[index].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                sheet.Cells[0, ++index].SetValue("END DATE");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(75)), false));
                sheet.Columns[index].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                // The repeated NAT is at column 21, between END DATE at 20 and NOTES at 22.
                sheet.Cells[0, ++index].SetValue("NAT");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(60)), false));

                // The repeated NOTES is at column 22.
                sheet.Cells[0, ++index].SetValue("NOTES");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(100)), false));

                sheet.Cells[0, ++index].SetValue("NAN STATUS");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(100)), false));

                sheet.Cells[0, ++index].SetValue("AVAILABILITY");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(75)), false));
                sheet.Columns[index].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                sheet.Cells[0, ++index].SetValue("PREFERRED ONBOARD");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(100)), false));
                sheet.Columns[index].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                sheet.Cells[0, ++index].SetValue("PLAN STATUS");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(110)), false));

                sheet.Cells[0, ++index].SetValue("STATUS DATE");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(100)), false));
                sheet.Columns[index].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                sheet.Cells[0, ++index].SetValue("STATUS UPDATED BY");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(140)), false));

                sheet.Cells[0, ++index].SetValue("PLAN START");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(100)), false));
                sheet.Columns[index].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                sheet.Cells[0, ++index].SetValue("LOC");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(70)), false));

                sheet.Cells[0, ++index].SetValue("PLAN END");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(100)), false));
                sheet.Columns[index].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                sheet.Cells[0, ++index].SetValue("LINEUP");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(250)), false));

                sheet.Cells[0, ++index].SetValue("BOOKING STATUS");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(100)), false));

                sheet.Cells[0, ++index].SetValue("COST");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(100)), false));

                sheet.Cells[0, ++index].SetValue("DATE & PORT");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(250)), false));

                sheet.Cells[0, ++index].SetValue("LAST VESSEL");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(100)), false));

                sheet.Cells[0, ++index].SetValue("MOBILISATION CELL");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(100)), false));

                sheet.Cells[0, ++index].SetValue("EST. READINESS");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(100)), false));
                sheet.Columns[index].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                sheet.Cells[0, ++index].SetValue("RESPONSIBLE FOR MOBILISATION");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(120)), false));

                sheet.Cells[0, ++index].SetValue("FLEET");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(80)), false));

                sheet.Cells[0, ++index].SetValue("CMP");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(80)), false));

                sheet.Cells[0, ++index].SetValue("CATEGORY");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(115)), false));

                // The last three blocks, V, C and R, sit at columns 43, 44 and 45. Each is 50 wide
                // and uses the "#,##0" format, so index ends at 45.
                sheet.Cells[0, ++index].SetValue("V");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(50)), false));
                sheet.Columns[index].SetFormat(new CellValueFormat("#,##0"));

                sheet.Cells[0, ++index].SetValue("C");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(50)), false));
                sheet.Columns[index].SetFormat(new CellValueFormat("#,##0"));

                sheet.Cells[0, ++index].SetValue("R");
                sheet.Columns[index].SetFormatForColumn();
                sheet.Columns[index].SetWidth(new ColumnWidth((PointToPixelConverter(50)), false));
                sheet.Columns[index].SetFormat(new CellValueFormat("#,##0"));

                // Bolding is applied once to the whole header row after every header is written,
                // not cell by cell.
                sheet.Rows[0].SetIsBold(true);

                // Row 0 is taken by the headers, so data rows begin at row 1.
                var rowIndex = 1;

                // AddDataRows receives the same workbook, sheet and collection, so whatever it
                // writes lands in the formatted columns set up above.
                AddDataRows(workbook, sheet, rowIndex, 0, dashboardResultList);
            }

            // The workbook is returned whether or not the collection was null, and the caller
            // decides how to save or display it.
            return workbook;
        }

    }
}
