/*
 * Exports crew compliance rows to an .xlsx file the user picks, laying them out the way the grid
 * shows them; an older method serializes the same rows into an XML string instead.
 * ExportComplianceDetails drives the flow: it asks for a file, builds a workbook through
 * CreateComplianceTemplateWorkbook and writes it with the Telerik XLSX provider. The workbook
 * builder calls its row writers in a fixed order: a crew detail block, a column group row, a
 * column header row and then the data rows. All of them share one row index passed by reference,
 * and each writer advances it before writing, so the call order decides where each block lands.
 * Cell styles are created once per workbook by name and reused by later rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Xml.Linq;
using Microsoft.Practices.ServiceLocation;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public partial class CrewComplianceDialogViewModel : BaseNavigationViewModel
    {
        #region Functions & methods

        /// <summary>
        /// Builds one root element with a row element per compliance detail, each field wrapped in
        /// CDATA so free text needs no escaping. Null strings become empty text, and nullable dates
        /// without a value become empty as well. The markup is kept in the local xmlDoc string.
        /// </summary>
        [Obsolete]
        private void ExportCrewComplianceTemplateGridXML()
        {
            var xml = new StringBuilder();
            // A null or empty collection skips the build, leaving xmlDoc as an empty string.
            if (CrewComplianceDetails != null && CrewComplianceDetails.Any())
            {
                // Value-type fields are written through ToString. The two ValidAt fields use
                // GetValueOrDefault, so a missing value is written as the default of its type
                // rather than as empty text.
                var newDocFromXml = new XElement(
                    "root",
                    from li in CrewComplianceDetails
                    select
                        new XElement("row",
                            new XElement("DocumentId", new XCData(li.DocumentId ?? "")),
                            new XElement("DocumentDescription", new XCData(li.DocumentDescription ?? "")),
                            new XElement("DocumentReference", new XCData(li.DocumentReference ?? "")),
                            new XElement("DocumentCountry", new XCData(li.DocumentCountry ?? "")),
                            new XElement("DocumentNumber", new XCData(li.DocumentNumber ?? "")),
                            new XElement("DocumentIssuedDate", new XCData(li.DocumentIssuedDate.HasValue ? li.DocumentIssuedDate.Value.ToString() : "")),
                            new XElement("DocumentExpiredDate", new XCData(li.DocumentExpiredDate.HasValue ? li.DocumentExpiredDate.Value.ToString() : "")),
                            new XElement("DocumentShortDescription", new XCData(li.DocumentShortDescription ?? "")),
                            new XElement("DocumentSequence", new XCData(li.DocumentSequence.ToString())),
                            new XElement("DocumentIsMandatory", new XCData(li.DocumentIsMandatory.ToString())),
                            new XElement("SignOnStatus", new XCData(li.SignOnStatus ?? "")),
                            new XElement("SignOffStatus", new XCData(li.SignOffStatus ?? "")),
                            new XElement("SignOnStatusDescription", new XCData(li.SignOnStatusDescription ?? "")),
                            new XElement("SignOffStatusDescription", new XCData(li.SignOffStatusDescription ?? "")),
                            new XElement("MatrixHeaderTemplateId", new XCData(li.MatrixHeaderTemplateId ?? "")),
                            new XElement("MatrixHeaderTemplateName", new XCData(li.MatrixHeaderTemplateName ?? "")),
                            new XElement("MatrixComplianceId", new XCData(li.MatrixComplianceId ?? "")),
                            new XElement("MatrixComplianceDescription", new XCData(li.MatrixComplianceDescription ?? "")),
                            new XElement("DocCompliantStatus", new XCData(li.DocCompliantStatus ?? "")),
                            new XElement("DocCompliantStatusKpi", new XCData(li.DocCompliantStatusKpi ?? "")),
                            new XElement("MatrixComplianceType", new XCData(li.MatrixComplianceType ?? "")),
                            new XElement("Status1Cnt", new XCData(li.Status1Cnt.ToString())),
                            new XElement("Status1Kpi", new XCData(li.Status1Kpi ?? "")),
                            new XElement("Status2Cnt", new XCData(li.Status2Cnt.ToString())),
                            new XElement("Status2Kpi", new XCData(li.Status2Kpi ?? "")),
                            new XElement("Status3Cnt", new XCData(li.Status3Cnt.ToString())),
                            new XElement("Status3Kpi", new XCData(li.Status3Kpi ?? "")),
                            new XElement("ValidAtSignOn", new XCData(li.ValidAtSignOn.GetValueOrDefault().ToString())),
                            new XElement("ValidAtSignOnKpi", new XCData(li.ValidAtSignOnKpi ?? "")),
                            new XElement("ValidAtSignOff", new XCData(li.ValidAtSignOff.GetValueOrDefault().ToString())),
                            new XElement("ValidAtSignOffKpi", new XCData(li.ValidAtSignOffKpi ?? "")),
                            new XElement("Note", new XCData(li.Note ?? "")),
                            new XElement("MatrixHeaderTemplateChildCount",
                                new XCData(li.MatrixHeaderTemplateChildCount.ToString()))
                        )
                );

                xml.Append(newDocFromXml.ToString());
            }

            string xmlDoc = xml.ToString();
        }

        /// <summary>
        /// Writes the given items to an .xlsx file at a path picked in a save dialog, then reports
        /// success and opens the file. The success step depends on saveFileDialog.FileName. The
        /// name is cleared when nothing is written, and the IOException branch returns early, so
        /// the alert and the launch only follow a completed export.
        /// </summary>
        private void ExportComplianceDetails(IList items)
        {
            // The default name is followed by an underscore and a yyyyMMddHHmmssfff timestamp,
            // seventeen digits down to milliseconds, so repeated exports suggest distinct names.
            var fileName = "Compliance Document";
            IWorkbookFormatProvider provider = new XlsxFormatProvider();
            // The filter's extension is the provider's first supported extension, so the dialog
            // offers the format the provider writes.
            var saveFileDialog = new System.Windows.Forms.SaveFileDialog
            {
                FileName =
                    fileName + "_" +
                    System.DateTime.Now.ToString("yyyyMMddHHmmssfff"),
                Filter = $"{null} Excel Files|*{provider.SupportedExtensions.First()}"
            };
            // A null VGridView gives a null grid, which sends the flow to the branch that clears
            // the file name.
            var currentGridView = VGridView == null ? null : VGridView.CastInstanceAs<VGridView>();
            // Both a confirmed dialog and a grid are required; anything else counts as no export.
            if (saveFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.Cancel &&
                currentGridView != null)
            {
                try
                {
                    // The workbook is built inside the using block, so the file stream is closed
                    // even if building or exporting throws.
                    using (var stream = saveFileDialog.OpenFile())
                    {
                        var workbook = CreateComplianceTemplateWorkbook(currentGridView, items);
                        provider.Export(workbook, stream);
                    }
                }
                catch (IOException ex)
                {
                    // A locked file is logged with a fixed message plus the exception text; no
                    // alert is shown and the file is not opened. Other exception types are not
                    // caught here.
                    ServiceLocator.Current.GetInstance<ILoggerService>()
                        .Error(
                            "The process cannot access the file because it is being used by another process.",
                            ex.Message, ex);
                    return;
                }
            }
            else
            {
                // Clearing the name is what suppresses the success alert and Process.Start below.
                saveFileDialog.FileName = string.Empty;
            }

            if (saveFileDialog != null && !string.IsNullOrEmpty(saveFileDialog.FileName))
            {
                VMService.DialogService.AlertOnUI(MessageType.SUCCESS, "Data exported successfully");
                // Starting a process with a file path opens the workbook in the application the
                // system associates with its extension.
                Process.Start(saveFileDialog.FileName);
            }
        }

        /// <summary>
        /// Builds a single-sheet workbook from the grid's bound columns and the items. If the grid,
        /// its columns or the items are null, the empty sheet is returned. The shared index starts
        /// at -1 because each Add method increments it before writing. With crew details and column
        /// groups: the detail block writes rows 0 and 1 and leaves the index at 1, and the extra
        /// step moves it to 2. The group row then lands at row 3, leaving row 2 blank, and the
        /// header row follows at row 4.
        /// </summary>
        private Workbook CreateComplianceTemplateWorkbook(VGridView grid, IList items)
        {
            var workbook = new Workbook();
            var worksheet = workbook.Worksheets.Add();
            // Turning off history keeps these bulk edits out of the workbook's undo stack.
            workbook.History.IsEnabled = false;

            if (grid != null && grid.Columns != null && items != null)
            {
                // Only bound columns are kept. Position i in this list is written to sheet column
                // i by every writer below, and unbound grid columns get no sheet column.
                IList<GridViewBoundColumnBase> columns = grid.Columns.OfType<GridViewBoundColumnBase>().ToList();
                // Widths and cell formats come from SpreadsheetHelper, not from the
                // SetFormatForColumn method in this class.
                worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, 0, columns);
                worksheet = SpreadsheetHelper.SetFormatForColumn(worksheet, columns);

                int currentRowIndex = -1;

                if (_crewDetails != null)
                {
                    AddComplianceHeaderGroupRow(workbook, worksheet, _crewDetails,
                        ref currentRowIndex);
                    // This extra step leaves one blank row between the crew detail block and the
                    // grid headers.
                    currentRowIndex += 1;
                }

                // The group row is written only when the grid defines column groups. The group
                // descriptor count is passed along, but the writer places captions from column 0
                // regardless.
                if (grid.ColumnGroups != null && grid.ColumnGroups.Any())
                {
                    AddHeaderGroupRow(workbook, worksheet, grid.GroupDescriptors.Count,
                        columns, ref currentRowIndex);
                }

                // Column headers are written only when the grid shows them; otherwise the data
                // follows the group row or the detail block directly.
                if (grid.ShowColumnHeaders)
                {
                    AddHeaderRow(workbook, worksheet, grid.GroupDescriptors,
                        columns, ref currentRowIndex);
                }

                // Data rows start after the last header row, from the index the header writers
                // left, using the same column list.
                AddDataRows(workbook, worksheet, ref currentRowIndex, 0, items, columns, null, null);
            }

            return workbook;
        }

        /// <summary>
        /// Formats sheet column i from bound column i. Each gets Arial, the text number format,
        /// wrapping and an 8 point font, and each is locked. It is hidden when the grid column is
        /// not visible and aligned like the column's TextAlignment.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            var themableFontFamily = new ThemableFontFamily(new FontFamily("Arial"));
            for (var i = 0; i < columns.Count; i++)
            {
                worksheet.Columns[i].SetFontFamily(themableFontFamily);
                // The "@" format stores cell values as text, so Excel keeps entries such as
                // leading zeros or date-like strings as typed.
                worksheet.Columns[i].SetFormat(new CellValueFormat("@"));
                worksheet.Columns[i].SetIsWrapped(true);
                worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));
                worksheet.Columns[i].SetHidden(!columns[i].IsVisible);
                // Justify is the starting value, so any TextAlignment outside the four checked
                // cases is written justified.
                RadHorizontalAlignment horizonalAllignment = RadHorizontalAlignment.Justify;
                if (columns[i].TextAlignment == TextAlignment.Left) { horizonalAllignment = RadHorizontalAlignment.Left; }
                else if (columns[i].TextAlignment == TextAlignment.Right) { horizonalAllignment = RadHorizontalAlignment.Right; }
                else if (columns[i].TextAlignment == TextAlignment.Justify) { horizonalAllignment = RadHorizontalAlignment.Justify; }
                else if (columns[i].TextAlignment == TextAlignment.Center) { horizonalAllignment = RadHorizontalAlignment.Center; }
                worksheet.Columns[i].SetHorizontalAlignment(horizonalAllignment);
                worksheet.Columns[i].SetIsLocked(true);
            }
        }
        /// <summary>
        /// Converts points to pixels at 96 pixels per inch, where one pixel is 0.75 point: 8 points
        /// gives about 10.67 and 32 points about 42.67.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }
        /// <summary>
        /// Writes the crew detail block as label and value pairs over two rows. Vessel, Crew and
        /// Rank labels go to columns 0, 2 and 4 of the first row, and Sign On and Sign Off to
        /// columns 0 and 2 of the next row. Each value goes in the column right of its label. On
        /// return the index names the second row, so the caller steps past it before writing on.
        /// </summary>
        private void AddComplianceHeaderGroupRow(Workbook workbook, Worksheet worksheet,
            object Header, ref int currentRowIndex)
        {
            // The _searchFilters field is rebuilt from _crewDetails on every call, and the block's
            // pairs are read from it.
            _searchFilters = GetSearchFilters(_crewDetails);
            currentRowIndex += 1;

            var groupHeaderStyle = "GridCrewDetailHeaderGroupRowStyle";

            // Only the first of the two rows gets the 32 point height.
            worksheet.Rows[currentRowIndex].SetHeight(new RowHeight(PointToPixelConverter(32), true));

            // Styles are looked up by name first, so a workbook keeps one copy of each and later
            // calls reuse it.
            if (!workbook.Styles.Any(x => x.Name == groupHeaderStyle))
            {
                var style = workbook.Styles.Add(groupHeaderStyle, CellStyleCategory.TitlesAndHeadings, true);
                style = SetGridDataRowStyleCustom(style, RadHorizontalAlignment.Left, 9, "");
            }

            var rowStyle = "GridDataRowStyle";

            if (!workbook.Styles.Any(x => x.Name == rowStyle))
            {
                var style = workbook.Styles.Add(rowStyle, CellStyleCategory.Custom, true);
                style = SpreadsheetHelper.SetGridDataRowStyle(style);
            }

            var listOfHeader = Header as CrewSearchResultViewModel;

            int searchFilterStartIndex = -1;
            if (_searchFilters != null)
            {

                foreach (Lookup lookup in _searchFilters)
                {
                    int nextRowIndex;
                    int nextColIndex;
                    string activeHeader;
                    string headerValue;
                    activeHeader = lookup.Description;
                    headerValue = lookup.LongDescription;
                    nextRowIndex = 0;
                    nextColIndex = 0;

                    // Lookups with a null description are skipped. The switch compares in upper
                    // case, so "Vessel" and "VESSEL" both match. A description matching no case
                    // leaves both indexes at 0, which puts its label and value in row 0, columns 0
                    // and 1.
                    if (lookup.Description != null)
                    {
                        switch (lookup.Description.ToUpper())
                        {
                            case "VESSEL":
                                nextRowIndex = currentRowIndex;
                                nextColIndex = 0;
                                break;
                            case "CREW":
                                nextRowIndex = currentRowIndex;
                                nextColIndex = 2;
                                break;
                            case "RANK":
                                nextRowIndex = currentRowIndex;
                                nextColIndex = 4;
                                break;
                            case "SIGN ON":
                                nextRowIndex = currentRowIndex + 1;
                                nextColIndex = 0;
                                break;
                            case "SIGN OFF":
                                nextRowIndex = currentRowIndex + 1;
                                nextColIndex = 2;
                                break;
                        }

                        // The label cell takes the heading style created above.
                        Telerik.Windows.Documents.Spreadsheet.Model.CellSelection cell =
                                worksheet.Cells[nextRowIndex, nextColIndex];
                        cell.SetValue(activeHeader);
                        cell.SetStyleName(groupHeaderStyle);


                        // The value goes one column to the right; its single-cell range is merged
                        // and given the data row style.
                        Telerik.Windows.Documents.Spreadsheet.Model.CellSelection cell2 =
                            worksheet.Cells[nextRowIndex, nextColIndex + 1];

                        cell2.SetValue(headerValue);

                        worksheet.Cells[cell2.CellRanges.First()].Merge();
                        cell2.SetStyleName(rowStyle);
                    }
                }
            }

            // Moves the index onto the Sign On and Sign Off row so that it names the last row
            // written.
            currentRowIndex += 1;
        }

        /// <summary>
        /// Writes one row of column group captions, one cell per bound column, then merges
        /// neighbours that share a group name. Unlike the detail block, it does not step the index
        /// after writing, so the index names this row on return.
        /// </summary>
        private void AddHeaderGroupRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors,
            IList<GridViewBoundColumnBase> columns, ref int currentRowIndex)
        {
            currentRowIndex += 1;
            var firstGroupColumnIndex = numberOfGroupDescriptors;

            // The group descriptor count is overwritten, so captions always start at sheet column
            // 0, matching the header and data columns.
            firstGroupColumnIndex = 0;
            var groupHeaderStyle = "GridHeaderGroupRowStyle";

            worksheet.Rows[currentRowIndex].SetHeight(new RowHeight(PointToPixelConverter(32), true));

            if (!workbook.Styles.Any(x => x.Name == groupHeaderStyle))
            {
                var style = workbook.Styles.Add(groupHeaderStyle, CellStyleCategory.TitlesAndHeadings, true);
                style = SpreadsheetHelper.SetGridHeaderRowStyle(style);
            }

            for (var i = 0; i < columns.Count; i++)

            {
                var cell = worksheet.Cells[currentRowIndex, firstGroupColumnIndex + i];

                if (cell != null)
                {
                    string headerValue = "";
                    // A caption is written only for groupable columns with a non-blank group name
                    // other than "BlankHeader". The rest get an empty cell that still carries the
                    // group style.
                    if (columns[i].IsGroupable && !string.IsNullOrWhiteSpace(columns[i].ColumnGroupName) &&
                        columns[i].ColumnGroupName != "BlankHeader")
                    {
                        headerValue = columns[i].ColumnGroupName.Replace("Columns", "");
                        // Every "Columns" substring is removed and a space goes before each
                        // capital letter. So "CrewDocumentColumns" becomes "Crew Document" and is
                        // written upper-cased as "CREW DOCUMENT".
                        headerValue = Regex.Replace(headerValue, "([A-Z])", " $1", RegexOptions.Compiled).Trim();
                    }
                    cell.SetValue(headerValue.ToUpper());
                    cell.SetStyleName(groupHeaderStyle);
                }
            }

            // Adjacent columns with equal group names are merged pair by pair, so a run of three
            // merges positions 0 and 1, then 1 and 2. Two null group names also compare equal, so
            // neighbouring columns without a group are merged too.
            for (var i = 1; i < columns.Count; i++)
            {
                var currentCell = worksheet.Cells[currentRowIndex, i];
                var prevCell = worksheet.Cells[currentRowIndex, i - 1];
                if (columns[i].ColumnGroupName == columns[i - 1].ColumnGroupName)
                {
                    worksheet.Cells[currentRowIndex, i - 1, currentRowIndex, i].Merge();
                }
            }
        }

        /// <summary>
        /// Writes the column header row, one cell per bound column from column 0. Each caption is
        /// chosen by a fixed order of precedence and upper-cased.
        /// </summary>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, GroupDescriptorCollection numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns, ref int currentRowIndex)
        {
            currentRowIndex += 1;
            var firstGroupColumnIndex = 0;

            var headerStyle = "GridHeaderRowStyle";

            worksheet.Rows[currentRowIndex].SetHeight(new RowHeight(PointToPixelConverter(32), true));

            if (!workbook.Styles.Any(x => x.Name == headerStyle))
            {
                var style = workbook.Styles.Add(headerStyle, CellStyleCategory.Custom, true);
                style = SpreadsheetHelper.SetGridHeaderRowStyle(style);
            }

            for (var i = 0; i < columns.Count; i++)
            {
                var cell = worksheet.Cells[currentRowIndex, firstGroupColumnIndex + i];

                if (cell != null)
                {
                    string headerValue = "";
                    // A custom export name wins over anything built from the Header content.
                    string customHeaderName = GridViewExportHelper.GetCustomHeaderNameForExport(columns[i]);
                    // The checks below compare exact types, so a subclass of TextBlock or
                    // StackPanel falls through to the last branch and is written as its ToString
                    // text.
                    if (!string.IsNullOrWhiteSpace(customHeaderName))
                    {
                        //for complex header name
                        headerValue = customHeaderName;
                    }
                    else if (columns[i].Header != null && columns[i].Header.GetType() == typeof(TextBlock))
                    {
                        //for simple text block header
                        headerValue = ((TextBlock)columns[i].Header).Text;
                    }
                    else if (columns[i].Header != null && columns[i].Header.GetType() == typeof(StackPanel))
                    {
                        // For a StackPanel header, visible TextBlock children are joined with
                        // dashes and other child types are ignored. Children "Sign" and "On" give
                        // "Sign-On", written as "SIGN-ON".
                        var hd = (StackPanel)columns[i].Header;

                        foreach (var item in hd.Children)
                        {
                            // IsVisible is WPF's rendered visibility, so a text block that is
                            // collapsed or not currently displayed adds nothing.
                            if (item.GetType() == typeof(TextBlock) && ((TextBlock)item).IsVisible)
                            {
                                headerValue += ((TextBlock)item).Text + "-";
                            }
                        }
                        // TrimEnd strips every trailing dash, including any that ended the last
                        // child's own text.
                        headerValue = headerValue.TrimEnd('-');
                    }
                    else if (columns[i].Header != null)
                    {
                        // Any other non-null header falls back to its ToString text; a null header
                        // leaves the cell empty.
                        headerValue = ((string)columns[i].Header.ToString()).ToUpper();
                    }
                    // Every caption is upper-cased here, whichever branch produced it.
                    cell.SetValue(headerValue.ToUpper());
                    cell.SetStyleName(headerStyle);
                }


            }
        }

        #endregion
    }
}
